/*
 * Delegate types for capture-change and sound-setting-change events, each taking sender and
 * arguments.
 */
namespace PokerUI
{
	public delegate void CaptureChangedHandler(object sender, CaptureChangedEventArgs e);

	public delegate void SelectedSoundSettingChangedEventHandler(object sender, SelectedSoundSettingChangedEventArgs e);
}
