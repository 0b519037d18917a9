/*
 * Form partial that drives a native preview surface and a native eyedropper from a timer, and
 * turns mouse drags on the preview into offset and margin changes. OnTimerTick redraws the preview
 * through SimplePreviewDraw while drawing is enabled, and polls EyedropperGet while a pick started
 * by BeginPickingColor is pending. Mouse handlers share the dragStart and dragVisible fields and
 * the isDragging flag, and the updateDepth counter brackets changes made by code so
 * OnAutoRefreshChanged can ignore them. The remaining handlers reset single controls to table
 * values and release designer components.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
namespace App {
    public partial class ColorEditorForm : Form {
        private void OnTimerTick (object sender, System.EventArgs e) {
            // Drawing needs three things: isDrawingEnabled, a visible form and hasVideo; the flag
            // is then reassigned from the table on each tick that draws.
            if (isDrawingEnabled) {
                if (this.Visible && hasVideo) {
                    isDrawingEnabled = ConstantTable.GetInt(27020) != 0;
                    if ((int)previewHandle != ConstantTable.GetInt(27024)) {
                        // A drag passes two table values to the draw call, while a still frame
                        // passes a table value plus the current touchUpState.
                        if (isDragging) {
                            NativeSettings.SimplePreviewApi.SimplePreviewDraw(previewHandle, atSeconds, (uint)ConstantTable.GetInt(27028), (uint)ConstantTable.GetInt(27032));
                        } else {
                            NativeSettings.SimplePreviewApi.SimplePreviewDraw(previewHandle, atSeconds, (uint)ConstantTable.GetInt(27036), touchUpState);
                        }
                    }
                }
            }
            if (isPickingColor) {
                // Polls the native eyedropper; a result equal to the table's waiting value keeps
                // the cross cursor and defers to the next tick.
                int a = NativeSettings.EyedropperGet();
                if (a == ConstantTable.GetInt(27040)) {
                    this.Cursor = Cursors.Cross;
                    return;
                }
                this.Cursor = Cursors.Default;
                isPickingColor = ConstantTable.GetInt(27044) != 0;
                // Results below the table threshold show the last native message, leaving the
                // swatch unchanged.
                if (a < ConstantTable.GetInt(27048)) {
                    NativeSettings.MessageApi.MessageDisplayLast();
                    return;
                }
                // The field shifted furthest is stored as r, but Color.FromArgb receives it as the
                // blue argument and b as red.
                int r = a >> ConstantTable.GetInt(27052) & ConstantTable.GetInt(27056);
                int g = a >> ConstantTable.GetInt(27060) & ConstantTable.GetInt(27064);
                int b = a & ConstantTable.GetInt(27068);
                colorSwatch.BackColor = Color.FromArgb(b, g, r);
                colorSwatch.Refresh();
                OnPollTick();
            }
        }
        private void ApplyCurrentSample (object sender, System.EventArgs e) {
            // The wait cursor covers the synchronous native draw and is restored afterwards.
            this.Cursor = Cursors.WaitCursor;
            if ((int)previewHandle != ConstantTable.GetInt(27072)) {
                NativeSettings.SimplePreviewApi.SimplePreviewDraw(previewHandle, atSeconds, (uint)ConstantTable.GetInt(27076), touchUpState);
            }
            this.Cursor = Cursors.Default;
        }
        private void OnAutoRefreshChanged (object sender, System.EventArgs e) {
            // Returns while updateDepth is above the table limit, so toggles made by code inside
            // an updateDepth bracket do not redraw.
            if (updateDepth > ConstantTable.GetInt(27080)) {
                return;
            }
            if (autoRefreshCheckBox.Checked) {
                ApplyCurrentSample(null, EventArgs.Empty);
            }
        }
        private void BeginPickingColor (object sender, System.EventArgs e) {
            // A start result below the table threshold shows the last native message and leaves
            // isPickingColor unchanged.
            if (NativeSettings.EyedropperStart() < ConstantTable.GetInt(27084)) {
                NativeSettings.MessageApi.MessageDisplayLast();
                return;
            }
            this.Cursor = Cursors.Cross;
            isPickingColor = ConstantTable.GetInt(27088) != 0;
        }
        private void EndColorPick (object sender, System.Windows.Forms.KeyEventArgs e) {
            // Only the key taken from the table cancels, and only while a pick is pending.
            if (e.KeyCode == (Keys)ConstantTable.GetInt(27092)) {
                if (isPickingColor) {
                    isPickingColor = ConstantTable.GetInt(27096) != 0;
                    this.Cursor = Cursors.Default;
                    NativeSettings.EyedropperCancel();
                }
            }
        }
        private void OnEyedropperKeyDown (object sender, System.Windows.Forms.KeyEventArgs e) {
            EndColorPick(sender, e);
        }
        private void OnPreviewMouseDown (object sender, System.Windows.Forms.MouseEventArgs e) {
            // Records the pointer and the current hueUpDown and maxYInput values; the visible
            // width and height are what remain of PosX and PosY after the two margins on each
            // axis.
            if (e.Button == (MouseButtons)ConstantTable.GetInt(27100)) {
                Cursor.Current = Cursors.SizeAll;
                dragStartX = e.X;
                dragStartY = e.Y;
                dragStartCropRight = hueUpDown.Value;
                dragStartCropBottom = maxYInput.Value;
                dragVisibleWidth = channelRange.PosX - (marginLeftUpDown.Value + hueUpDown.Value);
                dragVisibleHeight = channelRange.PosY - (minYInput.Value + maxYInput.Value);
            }
        }
        private void OnPreviewMouseUp (object sender, System.Windows.Forms.MouseEventArgs e) {
            if (e.Button == (MouseButtons)ConstantTable.GetInt(27104)) {
                Cursor.Current = Cursors.Default;
                isDragging = ConstantTable.GetInt(27108) != 0;
                OnPollTick();
            }
        }
        private void OnPreviewMouseMove (object sender, System.Windows.Forms.MouseEventArgs e) {
            if (awaitingMouseMove) {
                PushOnFirstMouseMove(sender, e);
            }
            if (e.Button == (MouseButtons)ConstantTable.GetInt(27112)) {
                // Moving the pointer left or up gives a positive delta, so the offset grows.
                int dx = dragStartX - e.X;
                int dy = dragStartY - e.Y;
                updateDepth += ConstantTable.GetInt(27116);
                decimal xs = dragStartCropRight + dx;
                decimal ys = dragStartCropBottom + dy;
                if (xs < ConstantTable.GetInt(27120)) {
                    xs = ConstantTable.GetInt(27124);
                } else if (xs + dragVisibleWidth >= channelRange.PosX) {
                    xs = channelRange.PosX - dragVisibleWidth;
                }
                if (ys < ConstantTable.GetInt(27128)) {
                    ys = ConstantTable.GetInt(27132);
                } else if (ys + dragVisibleHeight >= channelRange.PosY) {
                    ys = channelRange.PosY - dragVisibleHeight;
                }
                NativeSettings.ClampNumericValue(hueUpDown, xs);
                // The opposite margin takes the remainder, so margin plus offset plus visible size
                // stays equal to the extent.
                NativeSettings.ClampNumericValue(marginLeftUpDown, channelRange.PosX - (dragVisibleWidth + xs));
                NativeSettings.ClampNumericValue(maxYInput, ys);
                NativeSettings.ClampNumericValue(minYInput, channelRange.PosY - (dragVisibleHeight + ys));
                updateDepth -= ConstantTable.GetInt(27136);
                isDragging = ConstantTable.GetInt(27140) != 0;
                OnPollTick();
                if (!autoRefreshCheckBox.Checked) {
                    // Bracketing the checkbox change with updateDepth keeps OnAutoRefreshChanged
                    // from starting its own redraw.
                    updateDepth += ConstantTable.GetInt(27144);
                    autoRefreshCheckBox.Checked = ConstantTable.GetInt(27148) != 0;
                    updateDepth -= ConstantTable.GetInt(27152);
                }
            }
        }
        private void OnPreviewDoubleClick (object sender, System.Windows.Forms.MouseEventArgs e) {
            OnSelectRegionClicked(sender, EventArgs.Empty);
        }
        private void PushOnFirstMouseMove (object sender, System.Windows.Forms.MouseEventArgs e) {
            // Acts only while the form is visible; if it is hidden, awaitingMouseMove stays as it
            // is, so a later move tries again.
            if (awaitingMouseMove) {
                if (this.Visible) {
                    awaitingMouseMove = ConstantTable.GetInt(27156) != 0;
                    OnPollTick();
                }
            }
        }
        private void ResetMinimumUpDown (object sender, System.EventArgs e) {
            // Each reset handler sets one control to its table value, routing up-downs through
            // ClampNumericValue and assigning scroll bars directly.
            NativeSettings.ClampNumericValue(minimumUpDown, (decimal)ConstantTable.GetInt(27160));
        }
        private void ResetBalance (object sender, System.EventArgs e) {
            hueScrollBar.Value = ConstantTable.GetInt(27164);
        }
        private void ResetBrightness (object sender, System.EventArgs e) {
            redScrollBar.Value = ConstantTable.GetInt(27168);
        }
        private void ResetContrast (object sender, System.EventArgs e) {
            blueScrollBar.Value = ConstantTable.GetInt(27172);
        }
        private void ResetSaturation (object sender, System.EventArgs e) {
            greenScrollBar.Value = ConstantTable.GetInt(27176);
        }
        private void ResetHueShift (object sender, System.EventArgs e) {
            blueScrollBar2.Value = ConstantTable.GetInt(27180);
        }
        private void ResetOpacity (object sender, System.EventArgs e) {
            alphaScrollBar.Value = ConstantTable.GetInt(27184);
        }
        private void ResetGreenUpDown (object sender, System.EventArgs e) {
            NativeSettings.ClampNumericValue(greenUpDown, (decimal)ConstantTable.GetInt(27188));
        }
        private void ResetAlphaUpDown (object sender, System.EventArgs e) {
            NativeSettings.ClampNumericValue(alphaUpDown, (decimal)ConstantTable.GetInt(27192));
        }
        private void ResetBlueUpDown (object sender, System.EventArgs e) {
            NativeSettings.ClampNumericValue(blueUpDown, (decimal)ConstantTable.GetInt(27196));
        }
        private void ResetColorMode (object sender, System.EventArgs e) {
            colorModeComboBox.SelectedIndex = ConstantTable.GetInt(27200);
        }
        protected override void Dispose (bool disposing) {
            if (disposing) {
                // Designer components are released only on an explicit Dispose, not from the
                // finalizer path.
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
