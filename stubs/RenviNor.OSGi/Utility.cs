// Stand-in for the maker's RenviNor.OSGi.Utility helpers (part of the RenviNor.OSGi framework, not served).
using System;
using System.IO;

namespace RenviNor.OSGi.Utility
{
    /// <summary>Argument checks that throw on failure.</summary>
    public static class AssertUtility
    {
        public static void ArgumentNotNull(object argument, string name)
        {
            if (argument == null) throw new ArgumentNullException(name);
        }

        public static void ArgumentHasText(string argument, string name)
        {
            if (string.IsNullOrEmpty(argument) || argument.Trim().Length == 0)
                throw new ArgumentException(string.Format("Argument '{0}' must have text.", name), name);
        }

        public static void IsTrue(bool condition)
        {
            if (!condition) throw new ArgumentException("The assertion failed: the condition must be true.");
        }
    }

    /// <summary>Appends timestamped lines to the framework's log file beside the program.</summary>
    public static class FileLogUtility
    {
        private static readonly object SyncRoot = new object();

        public static string LogFile
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RenviNor.log"); }
        }

        public static void Error(string message)
        {
            lock (SyncRoot)
            {
                File.AppendAllText(LogFile, string.Format("{0:yyyy-MM-dd HH:mm:ss} ERROR {1}{2}", DateTime.Now, message, Environment.NewLine));
            }
        }
    }

    /// <summary>A pair of values.</summary>
    public class Tuple<T1, T2>
    {
        public Tuple(T1 item1, T2 item2)
        {
            this.Item1 = item1;
            this.Item2 = item2;
        }

        public T1 Item1 { get; private set; }

        public T2 Item2 { get; private set; }
    }

    public static class TupleUtility
    {
        public static Tuple<T1, T2> CreateTuple<T1, T2>(T1 item1, T2 item2)
        {
            return new Tuple<T1, T2>(item1, item2);
        }
    }
}
