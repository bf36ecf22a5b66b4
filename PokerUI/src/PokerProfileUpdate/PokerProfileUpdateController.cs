/*
 * Upgrades saved profile files (*.ppf) whose stored version differs from the current one by
 * reading each file and writing it back through the profile serializer. The folder check stops at
 * the first outdated file. The UI path asks the user first, then starts a progress form that runs
 * its own message loop on a separate thread. It drives that form from the calling thread through
 * Invoke, sending the total count, each file name and a per-file completion call. The form lives
 * in a static field shared by all instances: the worker thread sets it and the completion callback
 * clears it.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;
using System.Threading;

using PokerProfile.Data;
using PokerProfile.Serialization;

using PokerUI.PokerProfileUpdate.UI;

namespace PokerUI.PokerProfileUpdate
{
	public class PokerProfileUpdateController : Component
	{
		private static UpdateProfilesForm updateProfilesForm;

		private System.ComponentModel.Container components = null;

		public PokerProfileUpdateController(IContainer container)
		{
			container.Add(this);

			InitializeComponent();
		}

		public PokerProfileUpdateController()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}

		private delegate void DelegateComplete();
		private delegate void DelegateFileProcessingCompleted();
		private delegate void DelegateSetCurrentFileName(string name);
		private delegate void DelegateSetTotalFilesCount(int count);

		public bool IsProfileNeedUpdate(string filePath)
		{
			// True whenever the versions differ, so a file with an older or a newer stored version
			// both count as outdated.
			return ProfileVersion.CurrentVersion != ProfileSerializer.Instance.GetProfileVersion(filePath);
		}

		public bool UpdateProfile(string filePath)
		{
			bool updated = false;

			if (IsProfileNeedUpdate(filePath))
			{
				Profile profile = ProfileSerializer.Instance.Deserialize(filePath);

				// A null result from Deserialize leaves the file untouched and returns false,
				// which the UI path reports as an update error.
				if (profile != null)
				{
					ProfileSerializer.Instance.Serialize(profile, filePath);
					
					updated = true;
				}
			}

			return updated;
		}

		public bool IsProfilesFolderNeedUpdate(string folderPath)
		{
			bool needUpdate = false;

			string[] files = Directory.GetFiles(folderPath, "*.ppf");

			foreach (string file in files)
			{
				// Assigning inside the loop and breaking on true returns after the first outdated
				// file; an empty folder yields false.
				needUpdate = IsProfileNeedUpdate(file);

				if (needUpdate)
				{
					break;
				}
			}

			return needUpdate;
		}

		public void UpdateProfilesFolder(string folderPath)
		{
			string[] files = Directory.GetFiles(folderPath, "*.ppf");

			foreach (string file in files)
			{
				if (IsProfileNeedUpdate(file))
				{
					// UpdateProfile repeats the version check, so each outdated file's version is
					// read twice.
					UpdateProfile(file);
				}
			}
		}

		public void UpdateDefaultFolderWithUI()
		{
			try
			{
				string defaultPokerProfilesPath = PokerProfile.ProfileController.Instance.DefaultProfileFolderPath;
			
				if (IsProfilesFolderNeedUpdate(defaultPokerProfilesPath))
				{
					if (DialogResult.Yes == MessageBox.Show(
						StringTable.getString("message.pokerprofileupdate.needupdateprompt"),
						StringTable.getString("string.pokerprofileupdate.applicationname"),
						MessageBoxButtons.YesNo,
						MessageBoxIcon.Question,
						MessageBoxDefaultButton.Button1)
						)
					{
						StartUpdateProfilesForm();

						string[] files = Directory.GetFiles(defaultPokerProfilesPath, "*.ppf");

						// Invoke runs the setter on the form's own thread and needs the form's
						// handle, which StartUpdateProfilesForm waits for.
						updateProfilesForm.Invoke(new DelegateSetTotalFilesCount(OnSetTotalFilesCount), files.GetLength(0));

						foreach (string file in files)
						{
							updateProfilesForm.Invoke(new DelegateSetCurrentFileName(OnSetCurrentFileName), Path.GetFileName(file));

							if (IsProfileNeedUpdate(file))
							{
								if (!UpdateProfile(file))
								{
									MessageBox.Show(
										updateProfilesForm,
										StringTable.getFormatedString("message.pokerprofileupdate.updateerror",
										StringTable.getString("string.pokerprofileupdate.applicationname"),
										Path.GetFileName(file)),
										StringTable.getString("string.pokerprofileupdate.applicationname"),
										MessageBoxButtons.OK,
										MessageBoxIcon.Error);
								}
							}

							updateProfilesForm.Invoke(new DelegateFileProcessingCompleted(OnFileProcessingCompleted));
						}
					}
				}
			}
			finally
			{
				// Closes the form even when an exception escapes the loop; the null check covers
				// the paths where the user declined or no file needed updating.
				if (updateProfilesForm != null)
				{
					updateProfilesForm.Invoke(new DelegateComplete(OnComplete));
				}
			}
		}

		private void OnComplete()
		{
			// Runs on the form's thread via Invoke; closing ends ShowDialog there so the worker
			// thread finishes, and the null resets the static field for the next run.
			updateProfilesForm.Close();
			updateProfilesForm.Dispose();
			updateProfilesForm = null;
		}

		private void OnSetCurrentFileName(string name)
		{
			updateProfilesForm.CurrentFileName = name;
		}

		private void OnSetTotalFilesCount(int count)
		{
			updateProfilesForm.TotalFilesCount = count;
		}

		private void OnFileProcessingCompleted()
		{
			updateProfilesForm.FileProcessingCompleted();
		}

		/// <summary>
		/// Written from the form's thread and read by the polling caller, so every access goes
		/// through objLock.
		/// </summary>
		private static bool isFormHandleCreated = false;
		private static object objLock = new object();

		private void StartUpdateProfilesForm()
		{
			lock (objLock)
			{
				// Reset under the lock so a flag left over from an earlier run cannot end the wait
				// early.
				isFormHandleCreated = false;
			}

			Thread thread = new Thread(new ThreadStart(UpdateProfilesFormThreadFunc));
			thread.Start();

			// Polls up to 100 times at 50 ms, about 5 seconds in total, and then returns whether
			// or not the handle exists.
			for (int i = 0; i < 100; i++)
			{
				lock (objLock)
				{
					if (isFormHandleCreated)
					{
						break;
					}
				}

				System.Threading.Thread.Sleep(50);
			}
		}

		private static void UpdateProfilesFormThreadFunc()
		{
			updateProfilesForm = new UpdateProfilesForm();

			// The handler is attached before ShowDialog creates the handle, so the event is not
			// missed.
			updateProfilesForm.HandleCreated += new EventHandler(updateProfilesForm_HandleCreated);

			updateProfilesForm.ShowDialog();
		}

		private static void updateProfilesForm_HandleCreated(object sender, EventArgs e)
		{
			lock (objLock)
			{
				isFormHandleCreated = true;
			}
		}
	}
}
