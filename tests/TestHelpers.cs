using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using PokerProfile.Data.HandGroups;
using Xunit;

// The tests share the table-type settings folder, the factory's current settings and the
// per-user settings, and drive forms: they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	/// <summary>
	/// What the tests share: reaching the forms' private fields and handlers as the program's own
	/// events do, answering modal dialogs, reading what the Windows stand-in prints on stderr, and an
	/// old-format profile.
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

		/// <summary>
		/// The next modal dialog of the type (MessageBoxForm, a file dialog's DialogForm,
		/// CopyFlopActionRuleForm) gets answered from the timer returned.
		/// </summary>
		internal static System.Windows.Forms.Timer WhenDialog(string typeName, Action<Form> answer)
		{
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
			timer.Interval = 100;
			timer.Tick += delegate
			{
				foreach (Form dialog in Application.OpenForms)
				{
					if (dialog.Modal && dialog.GetType().Name == typeName)
					{
						timer.Stop();
						answer(dialog);
						return;
					}
				}
			};
			timer.Start();
			return timer;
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

		/// <summary>
		/// An old binary profile: every action Null except, at pot state Raised, Fold/Call 25
		/// (stored in the old pair order) for pre-flop group 5 at position code 6 and flop group 5
		/// at position code 2; then notes, bluffing, check-raise and slow play with known values.
		/// </summary>
		internal static byte[] MakeOldFormatFile()
		{
			MemoryStream stream = new MemoryStream();
			BinaryWriter writer = new BinaryWriter(stream);
			HandGroupsBase[] rounds = { HandGroupsProvider.Instance.PreFlopHandGroups, HandGroupsProvider.Instance.FlopHandGroups,
				HandGroupsProvider.Instance.TurnHandGroups, HandGroupsProvider.Instance.RiverHandGroups };
			for (int round = 0; round < rounds.Length; round++)
				for (int group = 0; group < rounds[round].Items.Count; group++)
					for (int position = 0; position < 7; position++)
					{
						writer.Write(position);
						for (int potState = 0; potState < 5; potState++)
						{
							bool marked = group == 5 && potState == 2 && (round == 0 && position == 6 || round == 1 && position == 2);
							writer.Write(marked ? 0 : 6);
							writer.Write(marked ? 3 : 6);
							writer.Write(marked ? 25 : 0);
						}
					}
			writer.Write("plays tight".PadRight(500, '\0').ToCharArray());
			for (int i = 0; i < 5; i++)
				WriteOldPlayingStyle(writer, 10 * i);
			for (int i = 0; i < 3; i++)
			{
				writer.Write(5 * i);
				writer.Write(i);
			}
			writer.Write(4);
			writer.Write(true);
			for (int i = 0; i < 30; i++)
			{
				writer.Write(i);
				WriteOldPlayingStyle(writer, i);
			}
			for (int i = 0; i < 10; i++)
				WriteOldPlayingStyle(writer, 50 + i);
			return stream.ToArray();
		}

		private static void WriteOldPlayingStyle(BinaryWriter writer, int value)
		{
			writer.Write(new byte[16]);
			writer.Write(value);
		}
	}
}
