using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using Xunit;

// The tests share the table-type settings folder, the factory's current settings and the
// per-user settings, and drive forms: they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	/// <summary>
	/// What the tests share: reaching the forms' private fields and handlers as the program's own
	/// events do, and reading what the Windows stand-in prints on stderr.
	/// </summary>
	internal static class TestHelpers
	{
		private const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly;

		[DllImport("libc")] private static extern int dup(int fd);
		[DllImport("libc")] private static extern int dup2(int fd, int fd2);
		[DllImport("libc")] private static extern int close(int fd);

		/// <summary>A field or property of obj, declared in its class or a base class.</summary>
		internal static object Get(object obj, string name)
		{
			for (Type type = obj.GetType(); ; type = type.BaseType)
			{
				FieldInfo field = type.GetField(name, Members);
				if (field != null)
					return field.GetValue(obj);
				PropertyInfo property = type.GetProperty(name, Members);
				if (property != null)
					return property.GetValue(obj, null);
			}
		}

		/// <summary>
		/// Calls a method of obj, declared in its class or a base class; with no arguments it is
		/// called as an event handler, with (obj, EventArgs.Empty).
		/// </summary>
		internal static object Call(object obj, string name, params object[] arguments)
		{
			Type type = obj.GetType();
			while (type.GetMethod(name, Members) == null)
				type = type.BaseType;
			return type.GetMethod(name, Members).Invoke(obj, arguments.Length == 0 ? new object[] { obj, EventArgs.Empty } : arguments);
		}

		/// <summary>What the process writes on stderr while action runs.</summary>
		internal static string Stderr(ThreadStart action)
		{
			string file = Path.GetTempFileName();
			int saved = dup(2);
			using (FileStream stream = new FileStream(file, FileMode.Create))
			{
				dup2(stream.SafeFileHandle.DangerousGetHandle().ToInt32(), 2);
				try { action(); }
				finally { dup2(saved, 2); close(saved); }
			}
			string text = File.ReadAllText(file);
			File.Delete(file);
			return text;
		}
	}
}
