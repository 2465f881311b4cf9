// Stands in for Visual Studio's C++ parser behind the code model: a plain scanner of declarations in the
// .h/.hpp/.cpp files a .vcproj lists. No preprocessor: comments and # lines are dropped. It reads
// namespaces (nested), classes and structs with their bases and template parameters, access sections,
// member functions (parameters, defaults, const, virtual, static) and data members; bodies are skipped.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using EnvDTE;

namespace VisualStudio.StandIn
{
    internal class Scanner
    {
        private static readonly Regex TokenPattern = new Regex(
            @"//[^\n]*|/\*.*?\*/|^[ \t]*#(?:\\\r?\n|[^\n])*|""(?:\\.|[^""\\])*""|'(?:\\.|[^'\\])*'|::|\.?\d(?:[eE][+-]|[\w.])*|\w+|\S",
            RegexOptions.Singleline | RegexOptions.Multiline);
        private static readonly Regex FilePattern = new Regex("RelativePath\\s*=\\s*\"([^\"]+)\"");
        private static readonly Regex Identifier = new Regex("^[A-Za-z_]\\w*$");
        private static readonly HashSet<string> TypeWords = new HashSet<string> {
            "const", "volatile", "unsigned", "signed", "short", "long", "int", "char", "bool", "float", "double", "void", "wchar_t" };

        private readonly Model model;
        private readonly List<string> tokens = new List<string>();
        private int pos;

        private Scanner(Model model, string text)
        {
            this.model = model;
            foreach (Match m in TokenPattern.Matches(text))
            {
                string t = m.Value.TrimStart();
                if (!t.StartsWith("//") && !t.StartsWith("/*") && !t.StartsWith("#"))
                    this.tokens.Add(t);
            }
        }

        /// <summary>
        /// Builds the code model of a .vcproj from the source files it lists, in their order.
        /// </summary>
        internal static Model ReadProject(string vcprojPath)
        {
            Model model = new Model();
            string folder = Path.GetDirectoryName(vcprojPath);
            foreach (Match m in FilePattern.Matches(File.ReadAllText(vcprojPath)))
            {
                string file = Path.Combine(folder, m.Groups[1].Value.Replace('\\', Path.DirectorySeparatorChar));
                string extension = Path.GetExtension(file).ToLowerInvariant();
                if ((extension == ".h" || extension == ".hpp" || extension == ".cpp") && File.Exists(file))
                    new Scanner(model, File.ReadAllText(file)).ScanScope(null, null, vsCMAccess.vsCMAccessPublic);
            }
            List<ClassElement> all = new List<ClassElement>();
            CollectClasses(model.namespaces, all);
            CollectClasses(model.classes, all);
            foreach (ClassElement c in all)
                foreach (BaseElement b in c.bases.items)
                    b.Class = FindClass(all, b.scope, RemoveTemplateArguments(b.name));
            return model;
        }

        private static void CollectClasses(Elements from, List<ClassElement> all)
        {
            foreach (Element e in from.items)
            {
                if (e is NamespaceElement)
                {
                    CollectClasses(((NamespaceElement)e).namespaces, all);
                    CollectClasses(((NamespaceElement)e).classes, all);
                }
                else if (e is ClassElement)
                {
                    all.Add((ClassElement)e);
                    CollectClasses(((ClassElement)e).classes, all);
                }
            }
        }

        /// <summary>
        /// Looks a written class name up from the innermost scope outwards, as the compiler does.
        /// </summary>
        private static ClassElement FindClass(List<ClassElement> all, string scope, string name)
        {
            // Only the enclosing class and namespace names are tried, from the innermost outwards,
            // by comparing full names. Using directives and names inherited through other bases
            // are not searched, though the compiler searches both, so a base reached only that way
            // keeps a null Class.
            name = name.TrimStart(':');
            while (true)
            {
                string fullName = string.IsNullOrEmpty(scope) ? name : scope + "::" + name;
                ClassElement found = all.Find(c => c.fullName == fullName);
                if (found != null || string.IsNullOrEmpty(scope))
                    return found;
                scope = scope.LastIndexOf("::") >= 0 ? scope.Substring(0, scope.LastIndexOf("::")) : null;
            }
        }

        private static string RemoveTemplateArguments(string name)
        {
            string result = string.Empty;
            int depth = 0;
            foreach (char ch in name)
            {
                if (ch == '<') depth++;
                else if (ch == '>') depth--;
                else if (depth == 0) result += ch;
            }
            return result;
        }

        private string Token(int offset)
        {
            return this.pos + offset < this.tokens.Count ? this.tokens[this.pos + offset] : string.Empty;
        }

        private static bool IsWord(string t)
        {
            return t.Length > 0 && (char.IsLetterOrDigit(t[0]) || t[0] == '_');
        }

        /// <summary>
        /// Reads the declarations of a namespace (or the file) or a class body, up to its closing brace.
        /// </summary>
        private void ScanScope(NamespaceElement ns, ClassElement cls, vsCMAccess access)
        {
            List<string> template = null;
            while (this.pos < this.tokens.Count)
            {
                string t = this.tokens[this.pos];
                if (t == "}")
                {
                    this.pos++;
                    return;
                }
                if (t == ";")
                    this.pos++;
                else if (cls != null && (t == "public" || t == "protected" || t == "private") && Token(1) == ":")
                {
                    access = t == "public" ? vsCMAccess.vsCMAccessPublic
                        : t == "protected" ? vsCMAccess.vsCMAccessProtected : vsCMAccess.vsCMAccessPrivate;
                    this.pos += 2;
                }
                else if (t == "namespace" && Token(1) == "{")
                {
                    // an unnamed namespace: its members belong to the enclosing one
                    this.pos += 2;
                    ScanScope(ns, cls, access);
                }
                else if (t == "namespace" && IsWord(Token(1)) && Token(2) == "{")
                {
                    string name = Token(1);
                    this.pos += 3;
                    ScanScope(GetNamespace(ns, name), null, access);
                }
                else if (t == "template" && Token(1) == "<")
                {
                    this.pos++;
                    template = ReadList("<", ">");
                    continue;
                }
                else if ((t == "class" || t == "struct") && IsWord(Token(1))
                    && (Token(2) == "{" || Token(2) == ":" || Token(2) == ";"))
                    ScanClass(ns, cls, access, template, t == "struct");
                else if (t == "enum" || t == "typedef" || t == "using" || t == "friend" || t == "namespace")
                    SkipDeclaration();
                else
                    ScanDeclaration(cls, access, template);
                template = null;
            }
        }

        private NamespaceElement GetNamespace(NamespaceElement outer, string name)
        {
            Elements namespaces = outer != null ? outer.namespaces : this.model.namespaces;
            foreach (NamespaceElement ns in namespaces.items)
                if (ns.name == name)
                    return ns;
            NamespaceElement created = new NamespaceElement();
            created.name = name;
            created.fullName = outer != null ? outer.fullName + "::" + name : name;
            namespaces.items.Add(created);
            return created;
        }

        private void ScanClass(NamespaceElement ns, ClassElement outer, vsCMAccess access, List<string> template, bool isStruct)
        {
            ClassElement c = new ClassElement();
            string scope = outer != null ? outer.fullName : ns != null ? ns.fullName : null;
            c.name = Token(1);
            c.fullName = scope != null ? scope + "::" + c.name : c.name;
            c.access = outer != null ? access : vsCMAccess.vsCMAccessPublic;
            if (template != null)
            {
                c.templateParameters = new Elements();
                foreach (string parameter in template)
                    c.templateParameters.items.Add(NewParameter(parameter, c.fullName, true));
            }
            (outer != null ? outer.classes : ns != null ? ns.classes : this.model.classes).items.Add(c);
            this.pos += 2;
            if (Token(0) == ":")
            {
                foreach (string written in ReadList(":", "{", false))
                {
                    BaseElement b = new BaseElement();
                    b.scope = scope;
                    b.access = isStruct ? vsCMAccess.vsCMAccessPublic : vsCMAccess.vsCMAccessPrivate;
                    foreach (string word in written.Split(' '))
                    {
                        if (word == "public") b.access = vsCMAccess.vsCMAccessPublic;
                        else if (word == "protected") b.access = vsCMAccess.vsCMAccessProtected;
                        else if (word == "private") b.access = vsCMAccess.vsCMAccessPrivate;
                        else if (word == "virtual") b.isVirtual = true;
                        else b.name = b.fullName = (b.name == null ? "" : b.name + " ") + word;
                    }
                    c.bases.items.Add(b);
                }
                this.pos--;
            }
            if (Token(0) == "{")
            {
                this.pos++;
                ScanScope(null, c, isStruct ? vsCMAccess.vsCMAccessPublic : vsCMAccess.vsCMAccessPrivate);
            }
            SkipDeclaration();
        }

        /// <summary>
        /// Reads a member function or data member declaration; at namespace scope they are skipped.
        /// </summary>
        private void ScanDeclaration(ClassElement cls, vsCMAccess access, List<string> template)
        {
            int start = this.pos;
            int open = -1;
            int depth = 0;
            while (this.pos < this.tokens.Count && (depth > 0 || (Token(0) != ";" && Token(0) != "{" && Token(0) != "}")))
            {
                if (Token(0) == "(")
                {
                    if (depth == 0 && open < 0) open = this.pos;
                    depth++;
                }
                else if (Token(0) == ")")
                    depth--;
                this.pos++;
            }
            List<string> declaration = this.tokens.GetRange(start, this.pos - start);
            if (Token(0) == "{")
                SkipBody();
            else if (Token(0) == ";")
                this.pos++;
            if (cls == null || declaration.Count == 0)
                return;
            if (open >= 0)
                AddFunction(cls, access, template, declaration, open - start);
            else
                AddVariables(cls, access, declaration);
        }

        private void AddFunction(ClassElement cls, vsCMAccess access, List<string> template, List<string> declaration, int open)
        {
            int nameStart = open - 1;
            if (declaration[nameStart] == "operator" && declaration[open + 1] == ")")
                open += 2;
            else if (nameStart > 0 && declaration[nameStart - 1] == "~")
                nameStart--;
            else
                while (nameStart > 0 && !IsWord(declaration[nameStart]) && declaration[nameStart - 1] != "operator")
                    nameStart--;
            if (nameStart > 0 && declaration[nameStart - 1] == "operator")
                nameStart--;
            int close = open;
            for (int depth = 0; ; close++)
            {
                if (declaration[close] == "(") depth++;
                else if (declaration[close] == ")" && --depth == 0) break;
            }
            FunctionElement f = new FunctionElement();
            f.name = string.Concat(declaration.GetRange(nameStart, open - nameStart));
            f.fullName = cls.fullName + "::" + f.name;
            f.access = access;
            List<string> prefix = declaration.GetRange(0, nameStart);
            f.isVirtual = prefix.Contains("virtual");
            f.isShared = prefix.Contains("static");
            f.isTemplate = template != null;
            f.isConstant = close + 1 < declaration.Count && declaration[close + 1] == "const";
            List<string> parameters = Split(declaration.GetRange(open + 1, close - open - 1), ",");
            if (parameters.Count == 1 && parameters[0] == "void")
                parameters.Clear();
            foreach (string parameter in parameters)
                f.parameters.items.Add(NewParameter(parameter, f.fullName, false));
            int end = declaration.IndexOf(":", close);
            f.declarationText = Join(declaration.GetRange(0, (end < 0 ? declaration.Count : end)));
            f.displayName = f.name + "(" + string.Join(", ", parameters.ToArray()) + ")";
            cls.functions.items.Add(f);
        }

        private void AddVariables(ClassElement cls, vsCMAccess access, List<string> declaration)
        {
            List<string> declarators = Split(declaration, ",");
            string[] first = declarators[0].Split(' ');
            foreach (string declarator in declarators)
            {
                string[] words = declarator.Split(new string[] { " = ", "[", " : " }, StringSplitOptions.None)[0].Trim().Split(' ');
                VariableElement v = new VariableElement();
                v.name = words[words.Length - 1].TrimStart('*', '&');
                v.fullName = cls.fullName + "::" + v.name;
                v.access = access;
                v.isConstant = Array.IndexOf(first, "const") >= 0;
                v.isShared = Array.IndexOf(first, "static") >= 0;
                cls.variables.items.Add(v);
            }
        }

        /// <summary>
        /// A parameter written as "type name = default"; an unnamed one is only its type. A template
        /// parameter keeps its whole text ("class T") as its type string.
        /// </summary>
        private static ParameterElement NewParameter(string text, string owner, bool templateParameter)
        {
            ParameterElement p = new ParameterElement();
            int equals = text.IndexOf(" = ");
            if (equals >= 0)
            {
                p.defaultExpression = text.Substring(equals + 3);
                text = text.Substring(0, equals);
            }
            int space = text.LastIndexOf(' ');
            string last = text.Substring(space + 1);
            bool named = space > 0 && Identifier.IsMatch(last) && !TypeWords.Contains(last);
            p.name = named ? last : string.Empty;
            p.typeString = named && !templateParameter ? text.Substring(0, space) : text;
            p.fullName = owner + "::" + p.name;
            return p;
        }

        /// <summary>
        /// Reads the tokens between an opening and a closing token, split at commas on the top level.
        /// </summary>
        private List<string> ReadList(string opening, string closing, bool nested = true)
        {
            int start = ++this.pos;
            int depth = 1;
            while (this.pos < this.tokens.Count)
            {
                string t = this.tokens[this.pos++];
                if (nested && t == opening) depth++;
                else if (t == closing && --depth == 0) break;
            }
            return Split(this.tokens.GetRange(start, this.pos - 1 - start), ",");
        }

        private static List<string> Split(List<string> list, string separator)
        {
            List<string> parts = new List<string>();
            List<string> part = new List<string>();
            int depth = 0;
            foreach (string t in list)
            {
                if (t == "(" || t == "<" || t == "[" || t == "{") depth++;
                else if (t == ")" || t == ">" || t == "]" || t == "}") depth--;
                if (t == separator && depth == 0)
                {
                    parts.Add(Join(part));
                    part.Clear();
                }
                else
                    part.Add(t);
            }
            if (part.Count > 0)
                parts.Add(Join(part));
            return parts;
        }

        /// <summary>
        /// Writes tokens back as declaration text: "const std::string& name = \"x\"", "bool operator==(".
        /// </summary>
        private static string Join(List<string> list)
        {
            string text = string.Empty;
            string previous = null;
            bool operatorName = false;
            foreach (string t in list)
            {
                bool symbol = operatorName && !IsWord(t);
                if (previous != null && !symbol && Array.IndexOf(new string[] { "::", "(", ")", "<", ">", ",", "*", "&", "[", "]" }, t) < 0
                    && Array.IndexOf(new string[] { "::", "(", "<", "[", "~" }, previous) < 0)
                    text += " ";
                text += t;
                previous = t;
                operatorName = t == "operator" || (symbol && t != "(");
            }
            return text;
        }

        private void SkipBody()
        {
            int depth = 0;
            while (this.pos < this.tokens.Count)
            {
                string t = this.tokens[this.pos++];
                if (t == "{") depth++;
                else if (t == "}" && --depth == 0) return;
            }
        }

        /// <summary>
        /// Skips to the end of the declaration: its semicolon, with any braced part in between.
        /// </summary>
        private void SkipDeclaration()
        {
            while (this.pos < this.tokens.Count && Token(0) != ";" && Token(0) != "}")
            {
                if (Token(0) == "{")
                    SkipBody();
                else
                    this.pos++;
            }
            if (Token(0) == ";")
                this.pos++;
        }
    }
}
