/*
 * Edits the saved settings with one letter drop-down per string property of SettingInfo, plus a
 * delay box, and writes them back on Save. The settings object is loaded once, with the form. The
 * constructor fills each control from that object. Save copies every control into the same object,
 * saves it to the same path and shows a confirmation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace CopyMouseAndKeys.Views
{
    public class MainForm : Form
    {
        private readonly SettingInfo setting = CommonHelper.GetSetting(CommonHelper.SettingPath);
        private readonly Dictionary<PropertyInfo, ComboBox> keyBoxes = new Dictionary<PropertyInfo, ComboBox>();
        /// <summary>
        /// Minimum keeps its default of zero, so with this Maximum the cast on Save always fits an
        /// int.
        /// </summary>
        private readonly NumericUpDown delayBox = new NumericUpDown { Maximum = int.MaxValue };

        public MainForm()
        {
            var panel = new TableLayoutPanel { ColumnCount = 2, AutoSize = true };
            List<string> letters = CommonHelper.GetLetters();

            // One drop-down list for each hotkey, that is each string property of SettingInfo.
            foreach (PropertyInfo property in typeof(SettingInfo).GetProperties().Where(p => p.PropertyType == typeof(string)))
            {
                var keyBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
                keyBox.Items.AddRange(letters.Select(letter => new ComboBoxData { Text = letter, Value = letter }).ToArray());
                // IndexOf gives -1 for a saved key that is not in the list, which leaves the box
                // with no selection.
                keyBox.SelectedIndex = letters.IndexOf((string)property.GetValue(setting));
                keyBoxes[property] = keyBox;
                panel.Controls.Add(new Label { Text = property.Name, AutoSize = true });
                panel.Controls.Add(keyBox);
            }

            var saveButton = new Button { Text = "Save" };
            saveButton.Click += SaveButton_Click;
            delayBox.Value = setting.delay;
            panel.Controls.Add(new Label { Text = "delay", AutoSize = true });
            panel.Controls.Add(delayBox);
            panel.Controls.Add(saveButton);

            this.Text = "CopyMouseAndKeys";
            this.AutoSize = true;
            this.Controls.Add(panel);
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            foreach (var pair in keyBoxes)
            {
                // Uses reflection to write the chosen letter into the property this box was made
                // for; Value holds the letter itself.
                pair.Key.SetValue(setting, ((ComboBoxData)pair.Value.SelectedItem).Value);
            }
            setting.delay = (int)delayBox.Value;

            CommonHelper.SaveSetting(CommonHelper.SettingPath, setting);
            CustomMesssage.Show("Settings saved.");
        }
    }
}
