using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace App
{
	public partial class ExportDialog : Form
	{
		private MainForm document;
		private bool isLoading;
		private uint formatIndex;
		private uint frameWidth;
		private uint firstValue;
		private uint marginBottom;
		private uint frameRateX100;
		private uint fourthValue;
		private uint audioSampleRate;
		private uint audioKbps;
		private uint runProgram;
		private uint bitsPerKilobit;
		private float ratio;
		private NativeSettings.OutputState audioChannels;
		private NativeSettings.ProjectFlag compressionLevel;
		private static Dictionary<string, int> presetIndexes;

		public ExportDialog(MainForm owner)
		{
			this.document = owner;
			this.isLoading = true;
			this.InitializeComponent();
			this.formatCombo.Items.Add(StringTable.GetString(20825));
			foreach (int preset in new[] { 20838, 20885, 20934, 20987, 21040, 21093, 21148, 21225, 21286, 21349, 21416, 21483, 21550, 21619, 21696, 21773, 21852 })
			{
				this.formatCombo.Items.Add(StringTable.GetString(preset));
			}
			this.levelCombo.Items.AddRange(new object[] { "240", "360", "480", "540", "576", "720", "1080" });
			this.modeCombo.Items.AddRange(new object[] { StringTable.GetString(21919), StringTable.GetString(21969), "1:1 (Square)" });
			foreach (string rate in new[] { "15", "23.976", "24", "25", "29.97", "30", "50", "59.94", "60" })
			{
				this.paperSizeCombo.Items.Add(rate + StringTable.GetString(22909));
			}
			this.categoryCombo.Items.AddRange(new object[] { StringTable.GetString(22281), StringTable.GetString(22302), StringTable.GetString(22327), StringTable.GetString(22350) });
			foreach (string rate in new[] { "8000", "11025", "22050", "44100", "48000" })
			{
				this.colorModeCombo.Items.Add(rate + StringTable.GetString(22859));
			}
			this.formatIndex = (uint)AppStartup.ReadIntSetting(StringTable.Get(20560), 0);
			this.compressionLevel = (NativeSettings.ProjectFlag)(uint)AppStartup.ReadIntSetting(StringTable.Get(20583), (int)owner.PreviewQuality);
			this.marginBottom = (uint)AppStartup.ReadIntSetting(StringTable.Get(20608), ConstantTable.GetInt32(10200));
			this.firstValue = (uint)AppStartup.ReadIntSetting(StringTable.Get(20631), ConstantTable.GetInt32(10196));
			this.frameRateX100 = (uint)AppStartup.ReadIntSetting(StringTable.Get(20650), ConstantTable.GetInt32(10204));
			this.ratio = AppStartup.ReadIntSetting(StringTable.Get(20679), (int)(ConstantTable.GetSingle(10224) * ConstantTable.GetFloat(10624))) / ConstantTable.GetFloat(10624);
			this.audioSampleRate = (uint)AppStartup.ReadIntSetting(StringTable.Get(20706), ConstantTable.GetInt32(10212));
			this.audioChannels = (NativeSettings.OutputState)(uint)AppStartup.ReadIntSetting(StringTable.Get(20735), ConstantTable.GetInt32(10216));
			this.fourthValue = (uint)AppStartup.ReadIntSetting(StringTable.Get(20764), ConstantTable.GetInt32(10208));
			this.audioKbps = (uint)AppStartup.ReadIntSetting(StringTable.Get(20783), ConstantTable.GetInt32(10220));
			this.runProgram = (uint)AppStartup.ReadIntSetting(StringTable.Get(20802), 0);
			this.bitsPerKilobit = 1000;
			this.formatCombo.SelectedItem = StringTable.GetString(20825);
			this.selectionRadio.Checked = this.formatIndex == 0;
			this.grayscaleRadio.Checked = this.formatIndex == 1;
			this.allPagesRadio.Checked = this.formatIndex == 2;
			this.isLoading = false;
		}

		// Works out the format and the width, and shows every setting in its control.
		private void UpdatePreview()
		{
			if (this.isLoading)
			{
				return;
			}
			this.isLoading = true;
			this.formatIndex = this.grayscaleRadio.Checked ? 1u : (this.allPagesRadio.Checked ? 2u : 0u);
			uint aspectWidth = this.marginBottom == 0 ? 4u : (this.marginBottom == 1 ? 16u : 1u);
			uint aspectHeight = this.marginBottom == 0 ? 3u : (this.marginBottom == 1 ? 9u : 1u);
			this.frameWidth = (this.firstValue * aspectWidth / aspectHeight + 1) / 2 * 2;
			this.levelCombo.SelectedItem = this.firstValue.ToString();
			this.modeCombo.SelectedIndex = (int)Math.Min(this.marginBottom, 2u);
			foreach (object item in this.paperSizeCombo.Items)
			{
				float rate = float.Parse(item.ToString().Replace(StringTable.GetString(22909), ""), System.Globalization.CultureInfo.InvariantCulture);
				if ((uint)Math.Round(rate * 100) == this.frameRateX100)
				{
					this.paperSizeCombo.SelectedItem = item;
				}
			}
			this.categoryCombo.SelectedIndex = (int)Math.Min((uint)this.audioChannels, 3u);
			this.colorModeCombo.SelectedItem = this.audioSampleRate + StringTable.GetString(22859);
			NativeSettings.ClampNumericValue(this.copiesUpDown, (decimal)this.ratio);
			NativeSettings.ClampNumericValue(this.rightMarginUpDown, this.fourthValue);
			NativeSettings.ClampNumericValue(this.heightBox, this.audioKbps);
			this.qualityTrack.Value = (uint)this.compressionLevel == (uint)ConstantTable.GetInt(10796) ? 0 : (int)this.compressionLevel + ConstantTable.GetInt(10800);
			this.runProgramCheck.Checked = this.runProgram > 0;
			this.rangeLabel.Text = this.frameWidth + " x " + this.firstValue;
			this.startTimeBox.Enabled = this.startCheck.Checked;
			this.endTimeBox.Enabled = this.endCheck.Checked;
			this.isLoading = false;
		}

		private void OnDialogLoad(object sender, EventArgs e)
		{
			this.UpdatePreview();
		}

		private void OnHelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
		{
			AppStartup.OpenFile("QuickPIP.chm::/export.html");
			e.Cancel = true;
		}

		private void PresetChanged(object sender, EventArgs e)
		{
			object selectedItem = this.formatCombo.SelectedItem;
			if (selectedItem == null)
			{
				return;
			}
			string text = selectedItem.ToString();
			if (text == StringTable.GetString(20825))
			{
				return;
			}
			this.firstValue = (uint)ConstantTable.GetInt32(10196);
			this.marginBottom = (uint)ConstantTable.GetInt32(10200);
			this.frameRateX100 = (uint)ConstantTable.GetInt32(10204);
			this.fourthValue = (uint)ConstantTable.GetInt32(10208);
			this.audioSampleRate = (uint)ConstantTable.GetInt32(10212);
			this.audioChannels = (NativeSettings.OutputState)(uint)ConstantTable.GetInt32(10216);
			this.audioKbps = (uint)ConstantTable.GetInt32(10220);
			this.ratio = ConstantTable.GetSingle(10224);
			if (text != null)
			{
				if (presetIndexes == null)
				{
					Dictionary<string, int> dictionary = new Dictionary<string, int>(ConstantTable.GetInt32(10228));
					dictionary.Add(StringTable.GetString(20838), ConstantTable.GetInt32(10232));
					dictionary.Add(StringTable.GetString(20885), ConstantTable.GetInt32(10236));
					dictionary.Add(StringTable.GetString(20934), ConstantTable.GetInt32(10240));
					dictionary.Add(StringTable.GetString(20987), ConstantTable.GetInt32(10244));
					dictionary.Add(StringTable.GetString(21040), ConstantTable.GetInt32(10248));
					dictionary.Add(StringTable.GetString(21093), ConstantTable.GetInt32(10252));
					dictionary.Add(StringTable.GetString(21148), ConstantTable.GetInt32(10256));
					dictionary.Add(StringTable.GetString(21225), ConstantTable.GetInt32(10260));
					dictionary.Add(StringTable.GetString(21286), ConstantTable.GetInt32(10264));
					dictionary.Add(StringTable.GetString(21349), ConstantTable.GetInt32(10268));
					dictionary.Add(StringTable.GetString(21416), ConstantTable.GetInt32(10272));
					dictionary.Add(StringTable.GetString(21483), ConstantTable.GetInt32(10276));
					dictionary.Add(StringTable.GetString(21550), ConstantTable.GetInt32(10280));
					dictionary.Add(StringTable.GetString(21619), ConstantTable.GetInt32(10284));
					dictionary.Add(StringTable.GetString(21696), ConstantTable.GetInt32(10288));
					dictionary.Add(StringTable.GetString(21773), ConstantTable.GetInt32(10292));
					dictionary.Add(StringTable.GetString(21852), ConstantTable.GetInt32(10296));
					presetIndexes = dictionary;
				}
				int num;
				if (presetIndexes.TryGetValue(text, out num))
				{
					switch (num)
					{
					case 0:
						this.firstValue = (uint)ConstantTable.GetInt32(10300);
						this.marginBottom = (uint)ConstantTable.GetInt32(10304);
						this.fourthValue = (uint)ConstantTable.GetInt32(10308);
						break;
					case 1:
						this.firstValue = (uint)ConstantTable.GetInt32(10312);
						this.marginBottom = (uint)ConstantTable.GetInt32(10316);
						this.fourthValue = (uint)ConstantTable.GetInt32(10320);
						break;
					case 2:
						this.firstValue = (uint)ConstantTable.GetInt32(10324);
						this.marginBottom = (uint)ConstantTable.GetInt32(10328);
						this.fourthValue = (uint)ConstantTable.GetInt32(10332);
						break;
					case 3:
						this.firstValue = (uint)ConstantTable.GetInt32(10336);
						this.marginBottom = (uint)ConstantTable.GetInt32(10340);
						this.fourthValue = (uint)ConstantTable.GetInt32(10344);
						break;
					case 4:
						this.firstValue = (uint)ConstantTable.GetInt32(10348);
						this.marginBottom = (uint)ConstantTable.GetInt32(10352);
						this.fourthValue = (uint)ConstantTable.GetInt32(10356);
						break;
					case 5:
						this.firstValue = (uint)ConstantTable.GetInt32(10360);
						this.marginBottom = (uint)ConstantTable.GetInt32(10364);
						this.fourthValue = (uint)ConstantTable.GetInt32(10368);
						break;
					case 6:
						this.firstValue = (uint)ConstantTable.GetInt32(10372);
						this.marginBottom = (uint)ConstantTable.GetInt32(10376);
						this.frameRateX100 = (uint)ConstantTable.GetInt32(10380);
						this.fourthValue = (uint)ConstantTable.GetInt32(10384);
						this.audioSampleRate = (uint)ConstantTable.GetInt32(10388);
						this.audioChannels = (NativeSettings.OutputState)(uint)ConstantTable.GetInt32(10392);
						this.audioKbps = (uint)ConstantTable.GetInt32(10396);
						break;
					case 7:
						this.firstValue = (uint)ConstantTable.GetInt32(10400);
						this.marginBottom = (uint)ConstantTable.GetInt32(10404);
						this.fourthValue = (uint)ConstantTable.GetInt32(10408);
						this.audioSampleRate = (uint)ConstantTable.GetInt32(10412);
						this.audioChannels = (NativeSettings.OutputState)(uint)ConstantTable.GetInt32(10416);
						this.audioKbps = (uint)ConstantTable.GetInt32(10420);
						break;
					case 8:
						this.firstValue = (uint)ConstantTable.GetInt32(10424);
						this.marginBottom = (uint)ConstantTable.GetInt32(10428);
						this.fourthValue = (uint)ConstantTable.GetInt32(10432);
						this.audioSampleRate = (uint)ConstantTable.GetInt32(10436);
						this.audioKbps = (uint)ConstantTable.GetInt32(10440);
						break;
					case 9:
						this.firstValue = (uint)ConstantTable.GetInt32(10444);
						this.marginBottom = (uint)ConstantTable.GetInt32(10448);
						this.fourthValue = (uint)ConstantTable.GetInt32(10452);
						this.audioSampleRate = (uint)ConstantTable.GetInt32(10456);
						this.audioKbps = (uint)ConstantTable.GetInt32(10460);
						break;
					case 10:
						this.firstValue = (uint)ConstantTable.GetInt32(10464);
						this.marginBottom = (uint)ConstantTable.GetInt32(10468);
						this.fourthValue = (uint)ConstantTable.GetInt32(10472);
						this.audioKbps = (uint)ConstantTable.GetInt32(10476);
						break;
					case 11:
						this.firstValue = (uint)ConstantTable.GetInt32(10480);
						this.marginBottom = (uint)ConstantTable.GetInt32(10484);
						this.fourthValue = (uint)ConstantTable.GetInt32(10488);
						this.audioKbps = (uint)ConstantTable.GetInt32(10492);
						break;
					case 12:
						this.firstValue = (uint)ConstantTable.GetInt32(10496);
						this.marginBottom = (uint)ConstantTable.GetInt32(10500);
						this.fourthValue = (uint)ConstantTable.GetInt32(10504);
						this.audioKbps = (uint)ConstantTable.GetInt32(10508);
						break;
					case 13:
						this.firstValue = (uint)ConstantTable.GetInt32(10512);
						this.marginBottom = (uint)ConstantTable.GetInt32(10516);
						this.fourthValue = (uint)ConstantTable.GetInt32(10520);
						this.ratio = ConstantTable.GetSingle(10524);
						break;
					case 14:
						this.firstValue = (uint)ConstantTable.GetInt32(10528);
						this.marginBottom = (uint)ConstantTable.GetInt32(10532);
						this.fourthValue = (uint)ConstantTable.GetInt32(10536);
						this.ratio = ConstantTable.GetSingle(10540);
						break;
					case 15:
						this.firstValue = (uint)ConstantTable.GetInt32(10544);
						this.marginBottom = (uint)ConstantTable.GetInt32(10548);
						this.fourthValue = (uint)ConstantTable.GetInt32(10552);
						this.ratio = ConstantTable.GetSingle(10556);
						break;
					case 16:
						this.firstValue = (uint)ConstantTable.GetInt32(10560);
						this.marginBottom = (uint)ConstantTable.GetInt32(10564);
						this.fourthValue = (uint)ConstantTable.GetInt32(10568);
						this.ratio = ConstantTable.GetSingle(10572);
						break;
					}
				}
			}
			this.UpdatePreview();
		}

		private void AspectChanged(object sender, EventArgs e)
		{
			if (this.isLoading)
			{
				return;
			}
			object selectedItem = this.modeCombo.SelectedItem;
			if (selectedItem == null)
			{
				return;
			}
			string text = selectedItem.ToString();
			if (text == StringTable.GetString(21919))
			{
				this.marginBottom = (uint)ConstantTable.GetInt32(10576);
			}
			else if (text == StringTable.GetString(21969))
			{
				this.marginBottom = (uint)ConstantTable.GetInt32(10580);
			}
			else
			{
				this.marginBottom = (uint)ConstantTable.GetInt32(10584);
			}
			this.formatCombo.SelectedItem = StringTable.GetString(20825);
			this.UpdatePreview();
		}

		private void FrameHeightChanged(object sender, EventArgs e)
		{
			if (this.isLoading)
			{
				return;
			}
			object selectedItem = this.levelCombo.SelectedItem;
			if (selectedItem == null)
			{
				return;
			}
			string text = selectedItem.ToString();
			try
			{
				this.firstValue = Convert.ToUInt32(text);
			}
			catch (Exception)
			{
			}
			this.formatCombo.SelectedItem = StringTable.GetString(20825);
			this.UpdatePreview();
		}

		private void FrameRateChanged(object sender, EventArgs e)
		{
			if (this.isLoading)
			{
				return;
			}
			object selectedItem = this.paperSizeCombo.SelectedItem;
			if (selectedItem == null)
			{
				return;
			}
			string s = selectedItem.ToString().Replace(StringTable.GetString(22909), "");
			float value = ConstantTable.GetSingle(10588);
			try
			{
				value = Convert.ToSingle(s, System.Globalization.CultureInfo.InvariantCulture);
			}
			catch (Exception)
			{
			}
			this.frameRateX100 = Convert.ToUInt32(value * ConstantTable.GetSingle(10592));
			this.formatCombo.SelectedItem = StringTable.GetString(20825);
			this.UpdatePreview();
		}

		private void RatioChanged(object sender, EventArgs e)
		{
			if (this.isLoading)
			{
				return;
			}
			this.ratio = (float)this.copiesUpDown.Value;
			this.formatCombo.SelectedItem = StringTable.GetString(20825);
			this.UpdatePreview();
		}

		private void AudioChannelsChanged(object sender, EventArgs e)
		{
			if (this.isLoading)
			{
				return;
			}
			object selectedItem = this.categoryCombo.SelectedItem;
			if (selectedItem == null)
			{
				return;
			}
			string text = selectedItem.ToString();
			if (text == StringTable.GetString(22281))
			{
				this.audioChannels = (NativeSettings.OutputState)(uint)ConstantTable.GetInt32(10596);
			}
			else if (text == StringTable.GetString(22302))
			{
				this.audioChannels = (NativeSettings.OutputState)(uint)ConstantTable.GetInt32(10600);
			}
			else if (text == StringTable.GetString(22327))
			{
				this.audioChannels = (NativeSettings.OutputState)(uint)ConstantTable.GetInt32(10604);
			}
			else
			{
				this.audioChannels = (NativeSettings.OutputState)(uint)ConstantTable.GetInt32(10608);
			}
			this.formatCombo.SelectedItem = StringTable.GetString(20825);
			this.UpdatePreview();
		}
	}
}
