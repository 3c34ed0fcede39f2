// Stand-in for the runtime of the Xenocode profiler (XenoCode.User.Profile.Profile), which no
// registry serves. It keeps the name given to each method id, counts each method's entries and
// adds up, per method, the time from an OnEntry to the OnExit that is handed its value.
using System.Collections.Generic;
using System.Diagnostics;

namespace XenoCode.User.Profile
{
	public static class Profile
	{
		private const long TimeMask = (1L << 48) - 1;
		private static readonly Dictionary<int, string> names = new Dictionary<int, string>();
		private static readonly Dictionary<int, int> entries = new Dictionary<int, int>();
		private static readonly Dictionary<int, long> times = new Dictionary<int, long>();

		public static void DefineMethod(int method, string name)
		{
			lock (names)
				names[method] = name;
		}

		// The value holds the method id in its top bits and the start time in the others.
		public static long OnEntry(int method)
		{
			lock (names)
			{
				int count;
				entries.TryGetValue(method, out count);
				entries[method] = count + 1;
			}
			return ((long)method << 48) | (Stopwatch.GetTimestamp() & TimeMask);
		}

		public static void OnExit(long entry)
		{
			int method = (int)(entry >> 48);
			long elapsed = (Stopwatch.GetTimestamp() - entry) & TimeMask;
			lock (names)
			{
				long time;
				times.TryGetValue(method, out time);
				times[method] = time + elapsed;
			}
		}
	}
}
