using System;
using System.IO;
using Xunit;

// The tests share process-wide state (current folder, the stand-in network variable, PersistentUIObjects),
// so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZaldaTor.Tests
{
    static class Repo
    {
        /// <summary>
        /// The repository: the test output folder's ancestor that holds Directory.Build.props.
        /// </summary>
        public static readonly string Root = find();

        static string find()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "Directory.Build.props")))
                dir = Path.GetDirectoryName(dir);
            return dir;
        }

        /// <summary>
        /// A copy of the stand-in computers (stubs/network) with their share folders, for a test to change.
        /// </summary>
        public static void CopyNetwork(string to)
        {
            copy(Path.Combine(Root, "stubs", "network"), to);
        }

        static void copy(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string file in Directory.GetFiles(from))
                File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
            foreach (string dir in Directory.GetDirectories(from))
                copy(dir, Path.Combine(to, Path.GetFileName(dir)));
        }
    }
}
