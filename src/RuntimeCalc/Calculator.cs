/*
 * Evaluates an arithmetic expression given as C# source text. The expression is inserted into a
 * static method returning double, compiled in memory with the CodeDom C# provider and invoked by
 * reflection. Compilation happens once, in the constructor. Any failure is kept in _Error and
 * surfaces as InvalidOperationException from Execute. T must be double, because the result is a
 * boxed double and the cast unboxes it.
 */
using System.Reflection;
using System;
using Microsoft.CSharp;
using System.CodeDom.Compiler;

namespace RuntimeCalc
{
    public class DynamicCalculator<T>
    {
        MethodInfo _Method = null;
        /// <summary>
        /// Collects every compiler error, one per line, or the message of an exception thrown while
        /// compiling.
        /// </summary>
        string _Error = null;
        public DynamicCalculator(string code)
        {
            _Method = GetMethodInfo(code);
        }
        public T Execute()
        {
            if (_Method == null)
                throw new InvalidOperationException(_Error ?? "Expression could not be compiled.");
            return (T) _Method.Invoke(null,null);
        }
        
        private MethodInfo GetMethodInfo(string code)
        {
            
            try
            {
            // Doubled braces are escapes for string.Format, so only {0} is replaced: "3.46*2"
            // gives the statement "return 3.46*2;".
            string sourceTemplate = @"using System;
                namespace Math 
                {{
                public static class Calculator
                {{
                    public static double Calc()
                    {{
                        return {0};
                    }}
                }}}}";
            
            string source = string.Format(sourceTemplate, code);
            CSharpCodeProvider provider = new CSharpCodeProvider();
            ICodeCompiler compiler = provider.CreateCompiler();
            CompilerParameters compilerparams = new CompilerParameters();
            compilerparams.GenerateInMemory = true;
            compilerparams.CompilerOptions = "/optimize";
            compilerparams.GenerateExecutable = false;
            // Only System.dll is referenced, so the expression can use nothing from other
            // assemblies.
            compilerparams.ReferencedAssemblies.Add("System.dll");
            
            CompilerResults results = compiler.CompileAssemblyFromSource(compilerparams, source);
            if (results.Errors.Count == 0 && results.CompiledAssembly != null)
            {
                // The source declares a single public type, so the first exported type is
                // Calculator.
                Type type = results.CompiledAssembly.GetExportedTypes()[0];
                try
                {
                if (type != null)
                {
                    MethodInfo method = type.GetMethod("Calc");
                    return method;
                }
                }
                catch (Exception ex) { _Error = ex.Message; }
                return null;
            }
            else
            {
              foreach (CompilerError error in results.Errors)
                  _Error += error.ToString() + Environment.NewLine;
              return null;
            }
            }
			catch (Exception ex) 
            { 
                _Error = ex.Message;
                return null; 
            }
        }
    }
}
