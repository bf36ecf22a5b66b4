/*
 * Event data that wraps a single SoundSettingsItem, fixed by the constructor and exposed only
 * through a read-only property.
 */
using System;
using System.Windows.Forms;

namespace PokerUI
{
    public class SelectedSoundSettingChangedEventArgs : EventArgs
    {
        private readonly SoundSettingsItem soundSettingsItem;

        public SoundSettingsItem SoundSettingsItem
        {
            get { return soundSettingsItem; }
        }

        public SelectedSoundSettingChangedEventArgs(SoundSettingsItem soundSettingsItem)
        {
            this.soundSettingsItem = soundSettingsItem;
        }
    }
}
