using System;
using System.IO;
using System.Runtime.InteropServices;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BiddingApp.Tests
{
    /// <summary>
    /// Test helper. Mono's Application.StartupPath comes from the process's first argument, which under
    /// `dotnet test` names the test host; it is pointed at the test output folder, and each test gets a
    /// fresh copy of the program's shipped File folder there.
    /// </summary>
    public static class TestApp
    {
        [DllImport("__Internal")]
        private static extern void mono_runtime_set_main_args(int argc, string[] argv);

        public static readonly string Root = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/');

        static TestApp()
        {
            mono_runtime_set_main_args(1, new[] { Path.Combine(Root, "BiddingApp.Tests.dll") });
        }

        /// <summary>The output folder's File folder, reset to the shipped one.</summary>
        public static string ResetFiles()
        {
            string target = Path.Combine(Root, "File");
            if (Directory.Exists(target))
            {
                Directory.Delete(target, true);
            }
            Copy(Path.Combine(Repo(), "BiddingApp.ClientForm", "File"), target);
            return target;
        }

        /// <summary>The checkout the tests were built in.</summary>
        public static string Repo()
        {
            string repo = Root;
            while (!File.Exists(Path.Combine(repo, "BiddingApp.sln")))
            {
                repo = Path.GetDirectoryName(repo);
            }
            return repo;
        }

        public static string PathOf(params string[] parts)
        {
            return Path.Combine(Root, Path.Combine(parts));
        }

        private static void Copy(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string file in Directory.GetFiles(from))
            {
                File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
            }
            foreach (string dir in Directory.GetDirectories(from))
            {
                Copy(dir, Path.Combine(to, Path.GetFileName(dir)));
            }
        }
    }
}
