/*
 * Six delegate types whose signatures match IXItemWatcher's notification methods one for one, so
 * those handlers can be wrapped as delegates.
 */
namespace PelneRel.XComment.Core
{
	public delegate void OnRenameItemDelegate(IXBasicInfo item, string oldQualifiedName, string newQualifiedName);
	public delegate void OnNewItemAddDelegate(IXBasicInfo item);
	public delegate void OnRemoveItemDelegate(IXBasicInfo item);
	public delegate void OnNewFunctionOverloadAddDelegate(string functionOverloadQualifedName, string functionOverloadName, string masterQualifiedName);
	public delegate void OnRemoveFunctionOverloadDelegate(string functionOverloadQualifiedName);
	public delegate void OnNameChangedDelegate(IXBasicInfo item, string newName);
}
