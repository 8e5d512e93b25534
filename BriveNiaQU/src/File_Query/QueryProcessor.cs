using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Microsoft.CSharp;
using BriveNia.QU.FileIO;

namespace BriveNia.QU.File_Query
{
    /// <summary>
    /// Compiles a query program with CodeDom and runs it as a process of its own.
    /// </summary>
    public static class QueryProcessor
    {
        static string workDir = Path.Combine(Path.GetTempPath(), "FileQuery_" + Process.GetCurrentProcess().Id);

        public static string StatusFileName
        {
            get { return Path.Combine(workDir, "QueryStatus.txt"); }
        }

        public static string ExeFileName
        {
            get { return Path.Combine(workDir, "Query.exe"); }
        }

        public static string ResultsFileName
        {
            get { return Path.Combine(workDir, "QueryResults.txt"); }
        }

        /// <summary>
        /// Compiles the source to ExeFileName beside a copy of FileIO.dll; returns the errors.
        /// </summary>
        public static List<string> CompileQuery(string source)
        {
            Directory.CreateDirectory(workDir);
            string fileIO = typeof(QULineInfo).Assembly.Location;
            File.Copy(fileIO, Path.Combine(workDir, Path.GetFileName(fileIO)), true);

            var parameters = new CompilerParameters(new[] { "System.dll", "System.Core.dll", fileIO }, ExeFileName) { GenerateExecutable = true };
            CompilerResults results;
            using (var provider = new CSharpCodeProvider())
            {
                results = provider.CompileAssemblyFromSource(parameters, source);
            }
            return results.Errors.Cast<CompilerError>().Where(e => !e.IsWarning)
                .Select(e => string.Format("Line {0}: {1}", e.Line, e.ErrorText)).ToList();
        }

        /// <summary>
        /// Starts the compiled query; its errors come on standard error with exit code 1.
        /// </summary>
        public static Process StartQuery()
        {
            File.Delete(StatusFileName);
            File.Delete(ResultsFileName);
            bool onMono = Type.GetType("Mono.Runtime") != null;
            var info = new ProcessStartInfo(onMono ? "mono" : ExeFileName, onMono ? "\"" + ExeFileName + "\"" : "")
            {
                UseShellExecute = false,
                CreateNoWindow = true,
                RedirectStandardError = true,
                WorkingDirectory = workDir
            };
            return Process.Start(info);
        }
    }
}
