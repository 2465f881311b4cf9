/*
 * Contracts for the XML-backed documentation model. IXBaseXMLObject covers objects over an
 * XmlElement, IXBasicInfo adds names, links, type and see-also links, and IXContainerNode adds a
 * Children dictionary. IXItemWatcher is the observer of renames, additions, removals, name changes
 * and overload changes.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace PelneRel.XComment.Core
{
	public interface IXItemWatcher
	{
		void OnRenameItem(IXBasicInfo item, string oldQualifiedName, string newQualifiedName);
		void OnNewItemAdd(IXBasicInfo item);
		void OnRemoveItem(IXBasicInfo item);
		void OnNewFunctionOverloadAdd(string functionOverloadQualifedName, string functionOverloadName, string masterQualifiedName);
		void OnRemoveFunctionOverload(string functionOverloadQualifiedName);
		/// <summary>
		/// InvokeRequired and Invoke let callers route a notification through the watcher's own
		/// Invoke with a delegate and its arguments.
		/// </summary>
		bool InvokeRequired { get; }
		object Invoke(Delegate method, params object[] args);
		void OnNameChanged(IXBasicInfo item, string newName);
	}
	
	public interface IXBaseXMLObject
	{
		XmlDocument ObjectRootDocument { get; }
		XmlElement ObjectRoot { get; }
		XmlDocument Prepare();
		void CloneBaseXml(IXBaseXMLObject source);
		void Assign(XmlElement xel);
		XmlDocument Clone();
	}
	
	public interface IXBasicInfo: IXBaseXMLObject
	{
		IXContainerNode Parent { get; }
		string LongName { get; set; }
		string Name { get; set; }
		string QualifiedName { get; set; }
		string Hash { get; }
		XCollection<XSeeAlsoLink> SeeAlsoLinks { get; }
		void CloneInfo(IXBasicInfo source);
		ObjectType Type { get; }
		string FullNameLink { get; }
		string SeeAlsoLink { get; }
		void ResetLinkage();
	}
	
	public interface IXContainerNode: IXBasicInfo
	{
		Dictionary<string, IXBasicInfo> Children { get; }
	}
}
