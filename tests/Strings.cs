using System;
using System.IO;
using Xunit;

// The language of the localization stand-in is one static setting, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZalteBex.Tests
{
    internal static class Strings
    {
        /// <summary>
        /// Writes the "key=value" strings of an assembly for a language beside the assemblies.
        /// </summary>
        public static void Write(string assemblyName, string language, params string[] lines) =>
            File.WriteAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, $"{assemblyName}.{language}.txt"), lines);
    }
}
