/*
 * Restores the main window's startup state by reading stored integer settings through AppStartup,
 * each with a fallback from ConstantTable, range-checking them, and pushing the results into menu
 * check marks, preview fields and the view mode. Setting keys come from StringTable and numeric
 * limits from ConstantTable, so behaviour depends on those table entries rather than on literals.
 * Along the way it updates splash-screen text, writes the current build identifier and option
 * flags back to storage, and may show an info dialog. When the saved-path test leaves noProject
 * set, it can run a recovery step through NativeSettings and then offer a start-item selection.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
   public partial class MainForm : Form
   {
      #region Methods
      /// <summary>
      /// Settings are validated before ApplyViewMode and SetPreviewSize use them, and the splash
      /// status is cleared only after RefreshLists, so reordering these steps would apply unchecked
      /// values or leave stale splash text.
      /// </summary>
      void ApplyStartupSettings()
      {
         // RefreshCounter is raised here and lowered again just before CenterToScreen, so every
         // layout change in between happens with the counter raised.
         RefreshCounter += ConstantTable.GetInt(31624);
         AppStartup.SetSplashStatus(StringTable.GetString(51543));
         // An OemCode of zero leaves both menu items as they are; a non-zero code that differs
         // from the table value sets their visibility from two further table flags.
         if (NativeSettings.OemCode != 0)
         {
            if (NativeSettings.OemCode != ConstantTable.GetInt(31628))
            {
               menuItemPreview.Visible = ConstantTable.GetInt(31632) != 0;
               menuItemDetails.Visible = ConstantTable.GetInt(31636) != 0;
            }
         }

         // Screen.GetBounds(this) gives the bounds of the screen holding the form; width is Right
         // minus Left, so a screen spanning Left 0 to Right 1920 gives 1920.
         Rectangle screenBounds = Screen.GetBounds(this);
         int DisplayWidth = screenBounds.Right - screenBounds.Left;
         int DisplayHeight = screenBounds.Bottom - screenBounds.Top;
         // Below a table threshold each dimension is multiplied by a table factor; the possibly
         // scaled sizes feed the default-width choice below and the upper limits of the
         // preview-size check.
         if (DisplayWidth < ConstantTable.GetInt(31640))
         {
            DisplayWidth = DisplayWidth * ConstantTable.GetInt(31644);
         }
         if (DisplayHeight < ConstantTable.GetInt(31648))
         {
            DisplayHeight = DisplayHeight * ConstantTable.GetInt(31652);
         }
         int defaultPreviewWidth = ConstantTable.GetInt(31656);
         int defaultPreviewHeight = ConstantTable.GetInt(31660);

         // Only the width default changes on a narrow display; the height default stays.
         if (DisplayWidth < ConstantTable.GetInt(31664))
         {
            defaultPreviewWidth = ConstantTable.GetInt(31668);
         }

         // Each read passes a fallback, and results are cast to uint, so a stored negative number
         // becomes a large unsigned value rather than a negative one.
         uint showInfo = (uint)AppStartup.ReadIntSetting(StringTable.GetString(27283), ConstantTable.GetInt(31672));
         uint viewMode = (uint)AppStartup.ReadIntSetting(StringTable.GetString(51552), ConstantTable.GetInt(31676));
         PreviewQuality = (uint)AppStartup.ReadIntSetting(StringTable.GetString(31069), ConstantTable.GetInt(31680));
         // The stored integer is divided by a float from the table, which makes this a
         // floating-point division, so fractional frame rates survive.
         PreviewFrameRate = AppStartup.ReadIntSetting(StringTable.GetString(31098), ConstantTable.GetInt(31684)) / ConstantTable.GetFloat(31688);

         // The defaults chosen above are only the fallbacks; stored sizes are checked against the
         // scaled display size later.
         uint previewWidth = (uint)AppStartup.ReadIntSetting(StringTable.GetString(31131), defaultPreviewWidth);
         uint previewHeight = (uint)AppStartup.ReadIntSetting(StringTable.GetString(31148), defaultPreviewHeight);

         PreviewAudioMode = (uint)AppStartup.ReadIntSetting(StringTable.GetString(31198), ConstantTable.GetInt(31692));
         PreviewAudioRate = (uint)AppStartup.ReadIntSetting(StringTable.GetString(31165), ConstantTable.GetInt(31696));

         // The build number stored on the previous run gates a migration: when it is below the
         // table threshold, stored quality and level values above a limit, other than one exempt
         // value, are lowered and written back.
         uint storedBuild = (uint)AppStartup.ReadIntSetting(StringTable.GetString(51579), ConstantTable.GetInt(31700));
         if (storedBuild < (uint)ConstantTable.GetInt(31704))
         {
            // The exempt value is compared as a signed int and the limit as unsigned, so both
            // checks must pass before the value is lowered.
            if ((int)PreviewQuality != ConstantTable.GetInt(31708) && PreviewQuality > (uint)ConstantTable.GetInt(31712))
            {
               PreviewQuality = (uint)ConstantTable.GetInt(31716);
               AppStartup.WriteIntSetting(StringTable.GetString(31069), (int)PreviewQuality);
            }
            uint storedLevel = (uint)AppStartup.ReadIntSetting(StringTable.GetString(20583), ConstantTable.GetInt(31720));
            if ((int)storedLevel != ConstantTable.GetInt(31724) && storedLevel > (uint)ConstantTable.GetInt(31728))
            {
               storedLevel = (uint)ConstantTable.GetInt(31732);
               AppStartup.WriteIntSetting(StringTable.GetString(20583), (int)storedLevel);
            }
         }

         // The build written back is the table default unless the native build ID is long enough,
         // in which case a fixed-position substring is parsed; Convert.ToUInt32 throws
         // FormatException or OverflowException if that substring is not a valid number in range.
         uint currentBuild = (uint)ConstantTable.GetInt(31736);
         string buildId = NativeSettings.AppInfo.GetAppBuildID();
         if (buildId != null)
         {
            if (buildId.Length >= ConstantTable.GetInt(31740))
            {
               currentBuild = Convert.ToUInt32(buildId.Substring(ConstantTable.GetInt(31744), ConstantTable.GetInt(31748)));
            }
         }
         AppStartup.WriteIntSetting(StringTable.GetString(51579), (int)currentBuild);

         // A table mask is ORed into the stored flags, so those bits are always set in optionFlags
         // regardless of what was stored.
         optionFlags = (uint)(AppStartup.ReadIntSetting(StringTable.GetString(51608), ConstantTable.GetInt(31752)) | ConstantTable.GetInt(31756));

         // Each menu check mark tests one flag mask; a masked result above the comparison value
         // selects one table boolean, otherwise another, so the check state comes entirely from
         // table entries.
         if ((optionFlags & (uint)ConstantTable.GetInt(31760)) > (uint)ConstantTable.GetInt(31764))
            menuItemSmallIcons.Checked = ConstantTable.GetInt(31768) != 0;
         else menuItemSmallIcons.Checked = ConstantTable.GetInt(31772) != 0;
         if ((optionFlags & (uint)ConstantTable.GetInt(31776)) > (uint)ConstantTable.GetInt(31780))
            menuItemLargeIcons.Checked = ConstantTable.GetInt(31784) != 0;
         else menuItemLargeIcons.Checked = ConstantTable.GetInt(31788) != 0;
         if ((optionFlags & (uint)ConstantTable.GetInt(31792)) > (uint)ConstantTable.GetInt(31796))
            menuItemGridLines.Checked = ConstantTable.GetInt(31800) != 0;
         else menuItemGridLines.Checked = ConstantTable.GetInt(31804) != 0;
         if ((optionFlags & (uint)ConstantTable.GetInt(31808)) > (uint)ConstantTable.GetInt(31812))
            menuItemStatusBar.Checked = ConstantTable.GetInt(31816) != 0;
         else menuItemStatusBar.Checked = ConstantTable.GetInt(31820) != 0;
         if ((optionFlags & (uint)ConstantTable.GetInt(31824)) > (uint)ConstantTable.GetInt(31828))
            menuItemToolbar.Checked = ConstantTable.GetInt(31832) != 0;
         else menuItemToolbar.Checked = ConstantTable.GetInt(31836) != 0;
         if ((optionFlags & (uint)ConstantTable.GetInt(31840)) > (uint)ConstantTable.GetInt(31844))
            menuItemSoundOn.Checked = ConstantTable.GetInt(31848) != 0;
         else menuItemSoundOn.Checked = ConstantTable.GetInt(31852) != 0;
         if ((optionFlags & (uint)ConstantTable.GetInt(31856)) > (uint)ConstantTable.GetInt(31860))
            menuItemAnimate.Checked = ConstantTable.GetInt(31864) != 0;
         else menuItemAnimate.Checked = ConstantTable.GetInt(31868) != 0;
         if ((optionFlags & (uint)ConstantTable.GetInt(31872)) > (uint)ConstantTable.GetInt(31876))
            menuItemTopMost.Checked = ConstantTable.GetInt(31880) != 0;
         else menuItemTopMost.Checked = ConstantTable.GetInt(31884) != 0;

         // The full flag word, including the forced bits, goes to NativeSettings, while only the
         // bits kept by a second mask are written back to storage.
         NativeSettings.SetMediaLibEnable(optionFlags);
         AppStartup.WriteIntSetting(StringTable.GetString(51608), (int)optionFlags & ConstantTable.GetInt(31888));

         // Tooltips, auto-save and logging follow the same pattern: a stored integer above a
         // threshold picks one table boolean, otherwise another.
         if (AppStartup.ReadIntSetting(StringTable.GetString(31231), ConstantTable.GetInt(31892)) > ConstantTable.GetInt(31896))
         {
            ShowTooltips = ConstantTable.GetInt(31900) != 0;
         }
         else
         {
            ShowTooltips = ConstantTable.GetInt(31904) != 0;
         }
         if (AppStartup.ReadIntSetting(StringTable.GetString(31278), ConstantTable.GetInt(31908)) > ConstantTable.GetInt(31912))
         {
            AutoSave = ConstantTable.GetInt(31916) != 0;
         }
         else
         {
            AutoSave = ConstantTable.GetInt(31920) != 0;
         }
         if (AppStartup.ReadIntSetting(StringTable.GetString(51627), ConstantTable.GetInt(31924)) > ConstantTable.GetInt(31928))
         {
            EnableLogging = ConstantTable.GetInt(31932) != 0;
         }
         else
         {
            EnableLogging = ConstantTable.GetInt(31936) != 0;
         }

         // The logging menu check mirrors EnableLogging; ShowTooltips and AutoSave get no menu
         // update in this method.
         loggingMenuItem.Checked = EnableLogging;

         // Out-of-range values fall back to table defaults; the view-mode upper bound is
         // inclusive, while the quality and audio-mode upper bounds are exclusive.
         if ((viewMode < (uint)ConstantTable.GetInt(31940)) || (viewMode > (uint)ConstantTable.GetInt(31944)))
         {
            viewMode = (uint)ConstantTable.GetInt(31948);
         }
         if ((PreviewQuality < (uint)ConstantTable.GetInt(31952) || PreviewQuality >= (uint)ConstantTable.GetInt(31956)))
         {
            PreviewQuality = (uint)ConstantTable.GetInt(31960);
         }
         if ((PreviewFrameRate < ConstantTable.GetFloat(31964)) || (PreviewFrameRate > ConstantTable.GetFloat(31968)))
         {
            PreviewFrameRate = ConstantTable.GetFloat(31972);
         }
         // Width and height are reset together if either is below its minimum or exceeds the
         // scaled display size, so a stored width of 5000 on a 1920-wide display replaces both
         // values with their defaults.
         if ((previewWidth < (uint)ConstantTable.GetInt(31976)) || (previewHeight < (uint)ConstantTable.GetInt(31980)) || (previewWidth > DisplayWidth) || (previewHeight > DisplayHeight))
         {
            previewWidth = (uint)ConstantTable.GetInt(31984);
            previewHeight = (uint)ConstantTable.GetInt(31988);
         }
         if ((PreviewAudioMode < (uint)ConstantTable.GetInt(31992) || PreviewAudioMode >= (uint)ConstantTable.GetInt(31996)))
         {
            PreviewAudioMode = (uint)ConstantTable.GetInt(32000);
         }

         // The audio rate is kept only if it equals one of five listed values, two at or below a
         // split point and three above it; any other value takes the table default.
         uint currentState = PreviewAudioRate;
         bool knownState;
         if (currentState <= (uint)ConstantTable.GetInt(32004))
         {
            knownState = (int)currentState == ConstantTable.GetInt(32008) || (int)currentState == ConstantTable.GetInt(32012);
         }
         else
         {
            knownState = (int)currentState == ConstantTable.GetInt(32016) || (int)currentState == ConstantTable.GetInt(32020) || (int)currentState == ConstantTable.GetInt(32024);
         }
         if (!knownState)
         {
            PreviewAudioRate = (uint)ConstantTable.GetInt(32028);
         }

         // Only validated values reach these calls; SetPreviewSize also receives a table boolean
         // as its first argument.
         ApplyViewMode(viewMode);
         SetPreviewSize(ConstantTable.GetInt(32032) != 0, previewWidth, previewHeight);
         RefreshCounter -= ConstantTable.GetInt(32036);
         CenterToScreen();

         // The info dialog is modal and owned by the form while shown; once ShowDialog returns it
         // is released from ownership and disposed.
         if ((int)showInfo != ConstantTable.GetInt(32040))
         {
            InfoDialog infoDialog = new InfoDialog();
            AddOwnedForm(infoDialog);
            infoDialog.ShowDialog();
            RemoveOwnedForm(infoDialog);
            infoDialog.Dispose();
         }

         AppStartup.SetSplashStatus(StringTable.GetString(51648));
         RefreshLists();
         AppStartup.SetSplashStatus("");

         // noProject starts from one table value and is replaced by another when savedPath is
         // longer than a table threshold; savedPath must be non-null here because its Length is
         // read directly.
         bool noProject = (byte)ConstantTable.GetInt(32044) != 0;
         if (savedPath.Length > ConstantTable.GetInt(32048))
         {
            noProject = (byte)ConstantTable.GetInt(32052) != 0;
         }
         if (noProject)
         {
            // Recovery runs only when RecoveryStatus matches a table value; the report is
            // submitted with the chosen ReportLevel whatever the dialog result, and a non-zero
            // return shows the last message.
            if (NativeSettings.RecoveryStatus() == ConstantTable.GetInt(32056))
            {
               AppStartup.SetSplashStatus(StringTable.GetString(51659));
               OptionsForm2 optionsForm = new OptionsForm2();
               AddOwnedForm(optionsForm);
               DialogResult result = optionsForm.ShowDialog();
               uint level = optionsForm.ReportLevel;
               RemoveOwnedForm(optionsForm);
               optionsForm.Dispose();
               // The wait cursor covers the submit and apply calls and is set back to the default
               // afterwards.
               Cursor.Current = Cursors.WaitCursor;
               if (NativeSettings.RecoverySubmitReport(level) != 0)
               {
                  NativeSettings.MessageApi.MessageDisplayLast();
               }
               // Recovery is applied only for one dialog result: a non-zero apply result shows the
               // last message, results below a threshold start a new project, others mark the form
               // dirty and set noProject from the table, and either way an undo point is recorded.
               if ((int)result == ConstantTable.GetInt(32060))
               {
                  int applyResult = NativeSettings.RecoveryApply();
                  if (applyResult != 0)
                  {
                     NativeSettings.MessageApi.MessageDisplayLast();
                  }
                  if (applyResult < ConstantTable.GetInt(32064))
                  {
                     NativeSettings.ProjectApi.ProjectNew();
                  }
                  else
                  {
                     IsDirty = ConstantTable.GetInt(32068) != 0;
                     noProject = (byte)ConstantTable.GetInt(32072) != 0;
                  }
                  NativeSettings.ProjectApi.ProjectSetUndoPoint();
               }
               Cursor.Current = Cursors.Default;
            }
            // The start-item selection is reached only if noProject is still set after recovery
            // and a stored setting exceeds a threshold; the splash is closed before
            // SelectStartItems runs.
            if (noProject)
            {
               if (AppStartup.ReadIntSetting(StringTable.GetString(14003), ConstantTable.GetInt(32076)) > ConstantTable.GetInt(32080))
               {
                  AppStartup.SetSplashStatus(StringTable.GetString(51694));
                  AppStartup.CloseSplash();
                  SelectStartItems((uint)ConstantTable.GetInt(32084), (uint)ConstantTable.GetInt(32088));
               }
            }
            AppStartup.SetSplashStatus("");
         }
      }
      #endregion Methods
   }
}
