using System.Collections.Generic;

namespace CPDev.Public
{
	/// <summary>
	/// Registration record for a language editor and compiler pair. The assembly and class names
	/// are stored as strings, so a misspelled name is not caught by the compiler.
	/// </summary>
	public class CPDevLangEditorCompiler
	{

        /// <summary>
        /// Public constructor supporting the .NET Framework Generic List initializer. 
        /// </summary>
		public CPDevLangEditorCompiler()
		{
		}

        /// <summary>
        /// ISO LCID identifier of the language that is supported by the compiler and editor
        /// </summary>
        public int SupportedLanguageID;

        /// <summary>
        /// CPDev GUID that is assigned to the particular Programming language (Function block diagram, ST language, ...)
        /// </summary>
		public string CPDevEditorGUID;

        /// <summary>
        /// Editor module name of an Assembly, which can implement CPDev Window interface
        /// </summary>
        public string EditorAssemblyModuleName;

        /// <summary>
        /// Name of the Class, which can be instanced and executed as CPDev Window Interface
        /// </summary>
        public string EditorAssemblyClassName;

        /// <summary>
        /// Display name of the programming language, as the element would like to appear in the UI
        /// </summary>
        public string DisplayName; 

        /// <summary>
        /// Compiler module as an Assembly, that can be registered in CPDev and can be run as compiler
        /// </summary>
        public string CompilerAssemblyModuleName;

        /// <summary>
        /// Name of the Class, which can be instanced and executed as CPDev Compiler
        /// </summary>
        public string CompilerAssemblyClassName;
	}

}
