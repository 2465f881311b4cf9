using System;
using System.IO;
using System.Collections.Generic;
using EnvDTE;
using VCCodeModelLibrary;
using PelneRel.XComment.Core;

namespace PelneRel.XComment.SolutionImport
{
	/// <summary>
	/// ShortDesc: This class is used for Visual Studio 2003 Solutions
	/// 
	/// LongDesc: This class is called by SolutionImporter to be able to parse current Visual Studio Solution's 
	/// items into the <see cref="ICodeObject"/> s. This Importer class uses Microsoft Visual C++ Object Model (VCCodeModel )
	/// for project's code model. Visual C++ Object Model(VCCodeModel) is the foundation for all the C++-specific
	/// object models that are exposed through various interface calls. All items in the Visual C++ object model 
	/// inherit from <see cref="CodeElement"/> .
	/// 
	/// This solution importer is for Visual Studio 2003 Solution's.
	/// </summary>
	public class VSSolutionImporter : SolutionImporter
	{
		#region Initializations

		/// <summary>
		/// Visual Studio Instance
		/// </summary>
		private DTE application;

		/// <summary>
		/// Initialize a default importer instance for the current Solution
		/// </summary>
		public VSSolutionImporter()
			:
			base()
		{
		}

		/// <summary>
		/// Any access value other than protected, public or private maps to Public.
		/// </summary>
		internal static AccessModifier GetAccessModifier(vsCMAccess access)
		{
			switch (access)
			{
				case vsCMAccess.vsCMAccessProtected:
					return AccessModifier.Protected;
				case vsCMAccess.vsCMAccessPublic:
					return AccessModifier.Public;
				case vsCMAccess.vsCMAccessPrivate:
					return AccessModifier.Private;
				default:
					return AccessModifier.Public;
			}
		}

		public override VSVersions SupportedVSVersion
		{
			get { return VSVersions.VS2003; }
		}
		#endregion

		/// <summary>
		/// override this method to implement finding Project Names
		/// </summary>
		/// <param name="solutionPath">Path of the solution file to open</param>
		/// <returns>true if the project names could be retrieved</returns>
		protected override bool GetProjects(string solutionPath)
		{
			// The solution must be open before Projects is read. A failure in Open is not caught
			// here, because it sits outside the try.
			application.Solution.Open(solutionPath);

			projects = new List<string>();

			try
			{
				// Automation collections are 1-based, so the loop runs from 1 to Count inclusive.
				// Only projects whose code model is a VCCodeModel are listed, so other project
				// types are left out.
				for (int i = 1; i <= application.Solution.Projects.Count; i++)
				{
					Project proj = application.Solution.Projects.Item(i);
					if (proj.CodeModel is VCCodeModel)
					{
						projects.Add(proj.Name);
					}
				}
				return true;
			}
			catch (Exception e)
			{
				OnErrorInvoker(e, "Project names could not be retrieved!");
				return false;
			}
		}

		/// <summary>
		/// Create a properly VS2003 automation Engine
		/// </summary>
		protected override void CreateNewVSInstance()
		{
			// This ProgID selects the 2003 development environment. Its absence on the machine
			// surfaces as a failure of CreateObject here.
			this.application = (DTE)Microsoft.VisualBasic.Interaction.CreateObject("VisualStudio.DTE.7.1");
		}

		/// <summary>
		/// Close automation server properly
		/// </summary>
		public override void Dispose()
		{
			// The base class is disposed first. The solution is then closed without saving, and
			// the automation server is quit only if an instance was created.
			base.Dispose();
			if (application != null)
			{
				application.Solution.Close(false);
				application.Quit();
				application = null;
			}
		}

		/// <summary>
		/// Parse Entire solution
		/// </summary>
		protected override void ParseSolution(string projectName)
		{
			try
			{
				// The message filter is registered for the whole parse and revoked in finally,
				// even on cancel or error. This way calls into the automation server are covered
				// by it for every pass.
				MessageFilter.Register();

				Project proj = null;
				// The first project whose name matches exactly is used. Later projects with the
				// same name are ignored.
				for (int i = 1, c = application.Solution.Projects.Count; i <= c; i++)
				{
					if (application.Solution.Projects.Item(i).Name == projectName)
					{
						proj = application.Solution.Projects.Item(i);
						break;
					}
				}
				if (proj == null)
				{
					throw new ParseException("Project not found in solution");
				}
				currentProject = new VS2003CodeProject();

				// first count items for progress bar
				ParseProject(proj, true);
				// The second pass builds the tree top-down. Each item's master must already exist
				// when GetMaster is called, so namespaces are parsed before the classes inside
				// them, and a class before its members.
				ParseProject(proj, false);
			}
			catch (ParseCancelException)
			{
				parseState = ParseStates.Stopped;
			}
			catch (ParseException pe)
			{
				parseState = ParseStates.Stopped;
				OnErrorInvoker(pe, pe.Message + "\nLast Processed Item: " + lastProcessedItem);
			}
			catch (Exception e)
			{
				parseState = ParseStates.Stopped;
				OnErrorInvoker(e, e.Message);
			}
			finally
			{
				MessageFilter.Revoke();
			}
		}

		/// <summary>
		/// Parse passed project instance
		/// </summary>
		protected void ParseProject(Project proj, bool justCount)
		{
			// Every parse method checks the state on entry. A cancel raised elsewhere then unwinds
			// the whole recursive walk through ParseCancelException.
			if (parseState != ParseStates.Ongoing)
				throw new ParseCancelException();

			VCCodeModel model = proj.CodeModel as VCCodeModel;

			VCCodeNamespace member;
			for (int i = 1, c = model.Namespaces.Count; i <= c; i++)
			{
				// Items that are not VCCodeNamespace become null and are skipped by ParseNamespace
				// without being counted.
				member = model.Namespaces.Item(i) as VCCodeNamespace;
				ParseNamespace(member, justCount);
			}
		}

		/// <summary>
		/// Parse passed namespace instance
		/// </summary>
		protected void ParseNamespace(VCCodeNamespace vcNamespace, bool justCount)
		{
			if (parseState != ParseStates.Ongoing)
				throw new ParseCancelException();

			if (vcNamespace == null)
				return;
			// Progress is counted once per item in both passes. The justCount flag lets the callee
			// tell the counting pass from the parse pass.
			SetProgressBarValueInvoker(ProgressValueTypes.Increment, 1, justCount);

			// This is set before any work, so error reports name the item that was being
			// processed.
			lastProcessedItem = vcNamespace.FullName;
			if (!justCount)
			{
				string fullname = vcNamespace.FullName;
				string hashItem = EnumerationConverter.GetPrefixName(ObjectType.Namespace) + fullname;
				ICodeObject master = GetMaster(fullname);
				if (master == null)
				{
					// A null master means the parent was not added during the pass. This stops the
					// parse, which is reported with the item's name.
					throw new ParseException(lastProcessedItem, new Exception("Item master is null or couldnot be found!"));
				}
				SortedDictionary<string, CodeNamespace> namespaceScope = null;
				if (master.CodeObjectType == CodeObjectTypes.Project)
				{
					VS2003CodeProject m = master as VS2003CodeProject;
					namespaceScope = m.Namespaces;
				}
				else if (master.CodeObjectType == CodeObjectTypes.Namespace)
				{
					VS2003CodeNamespace m = master as VS2003CodeNamespace;
					namespaceScope = m.Namespaces;
				}
				else
				{
					// Namespaces may hang only under the project or another namespace, and classes
					// only under a namespace or a class. Functions and data members may hang only
					// under a class. Any other master type aborts the parse.
					throw new ParseException(lastProcessedItem, new Exception("Item master is undefined!"));
				}
				if (null != namespaceScope)
				{
					// Unlike the other item kinds, an existing namespace is left as is, with no
					// Assign call. The first instance found wins, and later occurrences only add
					// their children.
					if (!namespaceScope.ContainsKey(hashItem))
					{
						namespaceScope.Add(hashItem, new VS2003CodeNamespace(vcNamespace, master));
					}
				}
			}


			VCCodeNamespace sNameSpace;
			for (int i = 1, c = vcNamespace.Namespaces.Count; i <= c; i++)
			{
				sNameSpace = vcNamespace.Namespaces.Item(i) as VCCodeNamespace;
				ParseNamespace(sNameSpace, justCount);
			}

			VCCodeClass xClass;
			for (int i = 1, c = vcNamespace.Classes.Count; i <= c; i++)
			{
				xClass = vcNamespace.Classes.Item(i) as VCCodeClass;
				ParseClass(xClass, justCount);
			}
		}

		/// <summary>
		/// Parse passed class instance
		/// </summary>
		protected void ParseClass(VCCodeClass vcClass, bool justCount)
		{
			if (parseState != ParseStates.Ongoing)
				throw new ParseCancelException();

			if (vcClass == null)
				return;
			SetProgressBarValueInvoker(ProgressValueTypes.Increment, 1, justCount);

			lastProcessedItem = vcClass.FullName;
			if (!justCount)
			{
				// get item's full name without type prefix
				string fullname = vcClass.FullName;
				// then construct hash item
				string hashItem = EnumerationConverter.GetPrefixName(ObjectType.Class) + fullname;
				// get the master object's shortname for hash item key
				ICodeObject master = GetMaster(fullname);
				if (master == null)
				{
					throw new ParseException(lastProcessedItem, new Exception("Item master is null or couldnot be found!"));
				}
				SortedDictionary<string, CodeClass> classScope = null;

				if (master.CodeObjectType == CodeObjectTypes.Namespace)
				{
					VS2003CodeNamespace m = master as VS2003CodeNamespace;
					classScope = m.Classes;
				}
				else if (master.CodeObjectType == CodeObjectTypes.Class)
				{
					VS2003CodeClass m = master as VS2003CodeClass;
					classScope = m.Classes;
				}
				else
				{
					throw new ParseException(lastProcessedItem, new Exception("Item master is undefined!"));
				}
				if (null != classScope)
				{
					// if class is not in the list, then add it;
					if (!classScope.ContainsKey(hashItem))
					{
						classScope.Add(hashItem, new VS2003CodeClass(vcClass, master));
					}
					else
					{
						// reassign values back
						classScope[hashItem].Assign(vcClass);
					}
				}
			}

			VCCodeClass cClass;
			for (int i = 1, c = vcClass.Classes.Count; i <= c; i++)
			{
				cClass = vcClass.Classes.Item(i) as VCCodeClass;
				ParseClass(cClass, justCount);
			}

			VCCodeFunction cFunction;
			for (int i = 1, c = vcClass.Functions.Count; i <= c; i++)
			{
				cFunction = vcClass.Functions.Item(i) as VCCodeFunction;
				ParseFunction(cFunction, justCount);
			}

			VCCodeVariable cVariable;
			for (int i = 1, c = vcClass.Variables.Count; i <= c; i++)
			{
				cVariable = vcClass.Variables.Item(i) as VCCodeVariable;
				ParseDataMember(cVariable, justCount);
			}
		}


		/// <summary>
		/// Parse passed variable instance
		/// </summary>
		protected void ParseDataMember(VCCodeVariable vcVariable, bool justCount)
		{
			if (parseState != ParseStates.Ongoing)
				throw new ParseCancelException();

			if (vcVariable == null)
				return;
			SetProgressBarValueInvoker(ProgressValueTypes.Increment, 1, justCount);

			lastProcessedItem = vcVariable.FullName;
			if (!justCount)
			{
				// get item's full name without type prefix
				string fullname = vcVariable.FullName;
				// get the master object's shortname for hash item key;
				ICodeObject master = GetMaster(fullname);
				if (master == null)
				{
					throw new ParseException(lastProcessedItem, new Exception("Item master is null or couldnot be found!"));
				}
				// then construct hash item
				string hashItem = EnumerationConverter.GetPrefixName(ObjectType.DataMember) + fullname;
				SortedDictionary<string, CodeDataMember> dataMembersScope = null;

				if (master.CodeObjectType == CodeObjectTypes.Class)
				{
					VS2003CodeClass m = master as VS2003CodeClass;
					dataMembersScope = m.DataMembers;
				}
				else
				{
					throw new ParseException(lastProcessedItem, new Exception("Item master is undefined!"));
				}

				if (null != dataMembersScope)
				{
					// if data variable is not in the list, then add it;
					if (!dataMembersScope.ContainsKey(hashItem))
					{
						dataMembersScope.Add(hashItem, new VS2003CodeDataMember(vcVariable, master));
					}
					else
					{
						// reassign CodeDataMember's description property
						dataMembersScope[hashItem].Assign(vcVariable);
					}
				}
			}
		}


		/// <summary>
		/// Parse passed function(method) instance
		/// </summary>
		protected void ParseFunction(VCCodeFunction vcFunction, bool justCount)
		{
			if (parseState != ParseStates.Ongoing)
				throw new ParseCancelException();

			if (vcFunction == null)
				return;
			SetProgressBarValueInvoker(ProgressValueTypes.Increment, 1, justCount);

			lastProcessedItem = vcFunction.FullName;
			if (!justCount)
			{
				// get item's full name without type prefix
				string fullname = vcFunction.FullName;
				// get the master object's shortname for hash item key;
				ICodeObject master = GetMaster(fullname);
				if (master == null)
				{
					throw new ParseException(lastProcessedItem, new Exception("Item master is null or couldnot be found!"));
				}
				// then construct hash item
				string hashItem = EnumerationConverter.GetPrefixName(ObjectType.Function) + master.WholeName + "::" + VS2003CodeFunction.GenerateFunctionWholeName(vcFunction);
				SortedDictionary<string, CodeFunction> functionScope = null;

				if (master.CodeObjectType == CodeObjectTypes.Class)
				{
					VS2003CodeClass m = master as VS2003CodeClass;
					functionScope = m.Functions;
				}
				else
				{
					throw new ParseException(lastProcessedItem, new Exception("Item master is undefined!"));
				}
				if (null != functionScope)
				{
					// if function is not in the list, then add it;
					if (!functionScope.ContainsKey(hashItem))
					{
						functionScope.Add(hashItem, new VS2003CodeFunction(vcFunction, master));
					}
					else
					{
						// reassign CodeFunction's description property
						functionScope[hashItem].Assign(vcFunction);
					}
				}
			}
		}

	}

	/// <summary>
	/// ShortDesc: This class is for Projects under Visual Studio 2003 Soutions
	/// 
	/// LongDesc: This class is used by VS2003Importer class to parse Visual C++ Code Modal of each and every project 
	/// found. Visual C++ Object Model(VCCodeModel) is the foundation for all the C++-specific
	/// object models that are exposed through various interface calls. All items in the Visual C++ object model 
	/// inherit from <see cref="CodeElement"/> .
	/// </summary>
	public class VS2003CodeProject : CodeProject
	{
		/// <summary>
		/// Initialize the namespaces member properly for the root object of the project
		/// </summary>
		internal VS2003CodeProject()
		{
			// All child dictionaries are ordered by XInstanceManager.Instance as the key comparer.
			this.namespaces = new SortedDictionary<string, CodeNamespace>(XInstanceManager.Instance);
		}

		/// <summary>
		/// Project items take no values from a source object
		/// </summary>
		/// <param name="project">Source object used for an assingment</param>
		public override void Assign(object project)
		{
		}
	}

	/// <summary>
	/// ShortDesc: This class is for Class items under Visual Studio 2003 Solutions
	/// 
	/// LongDesc: This class is used by VS2003Importer class to parse Visual C++ Code Modal of each and every Class
	/// item found in any of the project in the solution. Visual C++ Object Model(VCCodeModel) is the foundation 
	/// for all the C++-specific object models that are exposed through various interface calls. All items in the 
	/// Visual C++ object model inherit from <see cref="CodeElement"/> .
	/// </summary>
	public class VS2003CodeClass : CodeClass
	{
		private bool hasTemplateParameters;
		private List<string> templateParameters = new List<string>();
		/// <summary>
		/// Initializes a CodeClass object from a given source
		/// </summary>
		/// <param name="item">Source object to be used for the initialization</param>
		internal VS2003CodeClass(VCCodeClass item, ICodeObject master)
			:
			 base(master)
		{
			fullName = item.FullName;
			inheritedClasses = new List<string>();
			for (int i = 1, c = item.Bases.Count; i <= c; i++)
			{
				// getting inheritance classes
				CodeElement cBase = item.Bases.Item(i);
				if (cBase != null && cBase is VCCodeBase)
				{
					VCCodeBase vcBase = cBase as VCCodeBase;
					if (vcBase.Class != null)
					{
						// A base class is stored as "Name,<class prefix>FullName". Duplicates are
						// skipped, so repeated Assign calls do not grow the list.
						string inheritedClass = vcBase.Class.Name + "," + EnumerationConverter.GetPrefixName(ObjectType.Class) + vcBase.Class.FullName;
						if (!inheritedClasses.Contains(inheritedClass))
							inheritedClasses.Add(inheritedClass);
					}
				}
			}
			name = item.Name;
			access = VSSolutionImporter.GetAccessModifier(item.Access);
			// members of the class
			classes = new SortedDictionary<string, CodeClass>(XInstanceManager.Instance);
			dataMembers = new SortedDictionary<string, CodeDataMember>(XInstanceManager.Instance);
			functions = new SortedDictionary<string, CodeFunction>(XInstanceManager.Instance);
			hasTemplateParameters = item.IsTemplate;
			templateParameters = new List<string>();
			if (item.IsTemplate)
				attributes |= (int)ClassAttributes.Template;
		}

		/// <summary>
		/// Assign a CodeClass classItem to this instance of CodeClass object(ShortName Property is not modified)
		/// </summary>
		/// <param name="classItem">Source object used for an assingment</param>
		public override void Assign(object classItem)
		{
			if (classItem == null)
				return;
			VCCodeClass item = classItem as VCCodeClass;
			if (null == item)
				return;

			if (!string.IsNullOrEmpty(item.FullName))
				this.fullName = item.FullName;
			// Bases are only added here, never removed. Any base already in the list stays there.
			for (int i = 1, c = item.Bases.Count; i <= c; i++)
			{
				// getting inheritance classes
				CodeElement cBase = item.Bases.Item(i);
				if (cBase != null && cBase is VCCodeBase)
				{
					VCCodeBase vcBase = cBase as VCCodeBase;
					if (vcBase.Class != null)
					{
						string inheritedClass = vcBase.Class.Name + "," + EnumerationConverter.GetPrefixName(ObjectType.Class) + vcBase.Class.FullName;
						if (!inheritedClasses.Contains(inheritedClass))
							inheritedClasses.Add(inheritedClass);
					}
				}
			}
			if (!string.IsNullOrEmpty(item.Name))
				this.name = item.Name;
			this.access = VSSolutionImporter.GetAccessModifier(item.Access);
		}

		public override string WholeName
		{
			get
			{
				string str = string.Empty;
				if (master != null)
					str = master.WholeName + "::";
				str += name;
				if (hasTemplateParameters)
				{
					str += "<";
					foreach (string temp in templateParameters)
					{
						str += temp + ", ";
					}
					// Each template parameter is appended with ", ", then the string is trimmed
					// and a trailing comma removed. Example: "A::B" with parameters T and U gives
					// "A::B<T, U>". Note that templateParameters is always created empty, so a
					// template class currently gets "<>".
					str = str.Trim().TrimEnd(',') + ">";
				}
				return str;
			}
		}
	}

	/// <summary>
	/// ShortDesc: This class is for Function(well format: function_name(parameter list)) items under Visual Studio 2003 Solutions
	/// 
	/// LongDesc: This class is used by VS2003Importer class to parse Visual C++ Code Modal of each and every Function
	/// item found in any of the project in the solution. Function items found in the solution with its each and
	/// every parameter will constitute CodeFunction object. Visual C++ Object Model(VCCodeModel) is the foundation
	/// for all the C++-specific object models that are exposed through various interface calls. All items in the 
	/// Visual C++ object model inherit from <see cref="CodeElement"/> .
	/// </summary>
	public class VS2003CodeFunction : CodeFunction
	{
		/// <summary>
		/// This constructor automatically generates WholeName property and initilaizes all the other memeber variables
		/// </summary>
		/// <param name="item">Source object to be used for the initialization</param>
		internal VS2003CodeFunction(VCCodeFunction item, ICodeObject master)
			:
			base(master)
		{
			// Initializing itself
			fullName = GenerateFunctionWholeName(item);
			name = item.Name;
			this.access = VSSolutionImporter.GetAccessModifier(item.Access);
			this.inputParameters = new List<CodeParameter>();
			VCCodeParameter parameter;
			for (int i = 1, c = item.Parameters.Count; i <= c; i++)
			{
				parameter = item.Parameters.Item(i) as VCCodeParameter;
				inputParameters.Add(new VS2003CodeParameter(parameter));
			}
			this.declerationText = item.DeclarationText;
			this.displayName = item.DisplayName;

			// Bit flags for the function's qualifiers, static standing for IsShared. Example: a const
			// virtual function gets Constant | Virtual = 72. Data members use DataMemberAttributes
			// below, so the same bit can mean different things per member kind.
			attributes = 0;
			if (item.IsConstant)
				attributes |= (int)FunctionAttributes.Constant;
			if (item.IsVirtual)
				attributes |= (int)FunctionAttributes.Virtual;
			if (item.IsTemplate)
				attributes |= (int)FunctionAttributes.Template;
			if (item.IsShared)
				attributes |= (int)FunctionAttributes.Static;
			// The return type is taken as the declaration text before the first occurrence of the
			// function name. Example: "int GetCount() const" with name "GetCount" gives "int". If
			// the name is not found, the whole declaration text is kept.
			returnParam = declerationText;
			if (returnParam.IndexOf(name) >= 0)
				returnParam = returnParam.Substring(0, returnParam.IndexOf(name)).Trim();
		}

		/// <summary>
		/// Assign new values to this instance of CodeFunction by making a deep copy (ShortName Property is not modified)
		/// </summary>
		/// <param name="source">Source object used for an assingment</param>
		public override void Assign(object source)
		{
			if (source == null)
				return;
			VCCodeFunction item = source as VCCodeFunction;
			if (item == null)
				return;
			// The check is on FullName, but the stored value is the generated
			// name-plus-parameters, so it matches the form the constructor uses.
			if (!string.IsNullOrEmpty(item.FullName))
				fullName = GenerateFunctionWholeName(item);
			if (!string.IsNullOrEmpty(item.Name))
				this.name = item.Name;
			this.access = VSSolutionImporter.GetAccessModifier(item.Access);

			// The parameter list is rebuilt only when the model now reports more parameters than
			// are stored. If the count is equal or smaller, the existing parameters are kept as
			// they are.
			if (this.inputParameters.Count < item.Parameters.Count)
			{
				this.inputParameters.Clear();
				VCCodeParameter parameter;
				for (int i = 1, c = item.Parameters.Count; i <= c; i++)
				{
					parameter = item.Parameters.Item(i) as VCCodeParameter;
					inputParameters.Add(new VS2003CodeParameter(parameter));
				}
			}

			if (!string.IsNullOrEmpty(item.DeclarationText))
				this.declerationText = item.DeclarationText;
			if (!string.IsNullOrEmpty(item.DisplayName))
				this.displayName = item.DisplayName;
			this.attributes = 0;
			if (item.IsConstant)
				this.attributes |= (int)FunctionAttributes.Constant;
			if (item.IsVirtual)
				this.attributes |= (int)FunctionAttributes.Virtual;
			if (item.IsTemplate)
				this.attributes |= (int)FunctionAttributes.Template;
			if (item.IsShared)
				this.attributes |= (int)FunctionAttributes.Static;
			returnParam = declerationText;
			if (returnParam.IndexOf(name) >= 0)
				returnParam = returnParam.Substring(0, returnParam.IndexOf(name)).Trim();
		}

		/// <summary>
		/// Creates a function wholename consisting of function name and parameter list.
		/// Ex: MyFunc(int param1, float param2)
		/// </summary>
		/// <param name="fn">Source VCCodeFunction item</param>
		/// <returns>Function name with its parameter list</returns>
		internal static string GenerateFunctionWholeName(VCCodeFunction fn)
		{
			VCCodeParameter param;
			string[] parameter;
			List<string[]> inputParams = new List<string[]>();
			for (int i = 1, c = fn.Parameters.Count; i <= c; i++)
			{
				param = fn.Parameters.Item(i) as VCCodeParameter;
				parameter = new string[3];
				parameter[1] = param.TypeString;
				parameter[0] = param.Name;
				// Slot 0 holds the name, slot 1 the type string, and slot 2 the default value or
				// empty. A missing default becomes an empty string rather than null.
				parameter[2] = param.DefaultExpression != null ? param.DefaultExpression.ToString() : string.Empty;
				inputParams.Add(parameter);
			}
			return XFunction.GenerateFunctionWholeName(fn.Name, inputParams, new List<string>(), fn.IsConstant);
		}

		public override string WholeName
		{
			get
			{
				string wholeName = string.Empty;
				// The function's stored name already has its parameter list, so this gives for
				// example "N::C::F(int a)".
				if (master != null)
					wholeName = master.WholeName + "::";
				wholeName += this.fullName;
				return wholeName;
			}
		}
	}

	/// <summary>
	/// ShortDesc: This class is for Namespace items under Visual Studio 2003 Solutions
	/// 
	/// LongDesc: This class is used by VS2003Importer class to parse Visual C++ Code Modal of each and every Namespace
	/// item found in any of the project in the solution. Visual C++ Object Model(VCCodeModel) is the foundation
	/// for all the C++-specific object models that are exposed through various interface calls. All items in 
	/// the Visual C++ object model inherit from <see cref="CodeElement"/> 
	/// </summary>
	public class VS2003CodeNamespace : CodeNamespace
	{
		/// <summary>
		/// Initializes a CodeNamespace object from a given source
		/// </summary>
		/// <param name="item">Source object to be used for the initialization</param>		
		internal VS2003CodeNamespace(VCCodeNamespace item, ICodeObject master)
			:
			 base(master)
		{
			// Initializing itself
			this.fullName = item.FullName;
			this.name = item.Name;
			namespaces = new SortedDictionary<string, CodeNamespace>(XInstanceManager.Instance);
			classes = new SortedDictionary<string, CodeClass>(XInstanceManager.Instance);
		}

		/// <summary>
		/// Assign a CodeNamespace to this instance of CodeNamespace object(ShortName Property is not modified)
		/// </summary>
		/// <param name="obj">Source object used for an assingment</param>
		public override void Assign(object obj)
		{
			if (obj == null)
				return;
			VCCodeNamespace ns = obj as VCCodeNamespace;
			if (ns == null)
				return;

			if (!string.IsNullOrEmpty(ns.FullName))
				this.fullName = ns.FullName;
			if (!string.IsNullOrEmpty(ns.Name))
				this.name = ns.Name;
		}

		public override string WholeName
		{
			get
			{
				string str = string.Empty;
				// Only a namespace master adds a prefix. A top-level namespace whose master is the
				// project gets just its own name, e.g. "N", and a nested one gets "N::M".
				if (master != null && master.CodeObjectType == CodeObjectTypes.Namespace)
					str = master.WholeName + "::";
				str += name;
				return str;
			}
		}
	}

	/// <summary>
	/// ShortDesc: This class is for Data Member items under Visual Studio 2003 Solutions
	/// 
	/// LongDesc: This class is used by VS2003Importer class to parse Visual C++ Code Modal of each and every Data Member
	/// item found in any of the project in the solution. Visual C++ Object Model(VCCodeModel) is the foundation
	/// for all the C++-specific object models that are exposed through various interface calls. All items in 
	/// the Visual C++ object model inherit from <see cref="CodeElement"/> 
	/// </summary>	
	public class VS2003CodeDataMember : CodeDataMember
	{
		/// <summary>
		/// Initializes a CodeDataMember object from a given source
		/// </summary>
		/// <param name="item">Source object to be used for the initialization</param>
		internal VS2003CodeDataMember(VCCodeVariable item, ICodeObject master)
			:
			 base(master)
		{
			// Initializing itself
			this.fullName = item.FullName;
			this.name = item.Name;
			this.access = VSSolutionImporter.GetAccessModifier(item.Access);
			this.attributes = 0;
			// Data member flags, static standing for IsShared.
			if (item.IsConstant)
				this.attributes |= (int)DataMemberAttributes.Constant;
			if (item.IsShared)
				this.attributes |= (int)DataMemberAttributes.Static;
		}

		/// <summary>
		/// Assign a CodeDataMember to this instance of CodeDataMember object(ShortName Property is not modified)
		/// </summary>
		/// <param name="obj">Source object used for an assingment</param>
		public override void Assign(object obj)
		{
			if (obj == null)
				return;
			VCCodeVariable item = obj as VCCodeVariable;
			if (item == null)
				return;

			if (!string.IsNullOrEmpty(item.FullName))
				this.fullName = item.FullName;
			if (!string.IsNullOrEmpty(item.Name))
				this.name = item.Name;
			this.access = VSSolutionImporter.GetAccessModifier(item.Access);
			this.attributes = 0;
			if (item.IsConstant)
				this.attributes |= (int)DataMemberAttributes.Constant;
			if (item.IsShared)
				this.attributes |= (int)DataMemberAttributes.Static;
		}

		public override string WholeName
		{
			get
			{
				string str = string.Empty;
				if (master != null)
					str = master.WholeName + "::";
				str += name;
				return str;
			}
		}
	}

	/// <summary>
	/// ShortDesc: This class is for Parameter items under Visual Studio 2003 Solutions
	/// 
	/// LongDesc: This class is used by VS2003Importer class to parse Visual C++ Code Modal of each and every Parameter
	/// item found in any of the project in the solution. Visual C++ Object Model(VCCodeModel) is the foundation
	/// for all the C++-specific object models that are exposed through various interface calls. All items in 
	/// the Visual C++ object model inherit from <see cref="CodeElement"/>.
	/// </summary>
	public class VS2003CodeParameter : CodeParameter
	{
		/// <summary>
		/// Initializes a CodeParameter object from a given source
		/// </summary>
		/// <param name="item">Source object to be used for the initialization</param>
		internal VS2003CodeParameter(VCCodeParameter item)
			:
			base()
		{
			// Initializing itself
			fullName = item.FullName;
			type = item.Type.AsFullName;
			// A missing default expression is stored as an empty string.
			defaultVal = item.DefaultExpression == null ? "" : item.DefaultExpression.ToString();
			name = item.Name;
		}

		/// <summary>
		/// Assign a CodeParameter to this instance of CodeParameter object(ShortName Property is not modified)
		/// </summary>
		/// <param name="obj">Source object used for an assingment</param>
		public override void Assign(object obj)
		{
			// This copies from another VS2003CodeParameter, not from a code model element. Empty
			// fields in the source leave the target unchanged.
			VS2003CodeParameter item = obj as VS2003CodeParameter;
			if (item == null)
				return;
			if (!string.IsNullOrEmpty(item.fullName))
				this.fullName = item.fullName;
			if (!string.IsNullOrEmpty(item.name))
				this.name = item.name;
			if (!string.IsNullOrEmpty(item.type))
				this.type = item.type;
			if (!string.IsNullOrEmpty(item.defaultVal))
				this.defaultVal = item.defaultVal;
		}
	}
}
