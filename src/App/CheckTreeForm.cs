/*
 * Shows two lists taken from native data: display objects in LStore, with each object's children
 * placed right after it, and inputs in LCapture, each numbered within its kind. RefreshLists
 * rebuilds both lists and then HighlightUsedInputs marks each input that the Selected field of a
 * checked object points to. Checking an object in LStore carries the check down to its children or
 * up to its parent, guarded by the shared updating and allowuncheck flags. BDownload exports the
 * highlighted inputs and the checked objects through TemplateApi to a file chosen in a save
 * dialog. The highlight BackColor is also the marker that the export reads.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace App {
	/// <summary>
	/// Callers fill the lists with RefreshLists and read the outcome from DialogResult, which the
	/// two buttons set before hiding the form.
	/// </summary>
	public class CheckTreeForm : System.Windows.Forms.Form {
		/// <summary>
		/// While this flag is set, LStore_ItemChecked returns at once, so check changes made by the
		/// code itself do not cascade again. RefreshLists sets it around the rebuild, and the
		/// handler sets it around its own cascade.
		/// </summary>
		private bool updating;
		/// <summary>
		/// LStore_ItemChecked does nothing while this is false. RefreshLists assigns it from
		/// ConstantTable, and LStore_MouseMove assigns it again when the pointer moves over LStore.
		/// </summary>
		private bool allowuncheck;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ListView LStore;
		private System.Windows.Forms.ColumnHeader CIndex;
		private System.Windows.Forms.ColumnHeader CName;
		private System.Windows.Forms.ColumnHeader CLength;
		private System.Windows.Forms.ListView LCapture;
		private System.Windows.Forms.ColumnHeader CICAP;
		private System.Windows.Forms.ColumnHeader CCLength;
		private System.Windows.Forms.ColumnHeader CCFCC;
		private System.Windows.Forms.Label L4;
		private System.Windows.Forms.GroupBox GCapture;
		private System.Windows.Forms.GroupBox GStore;
		/// <summary>
		/// LCapture's image list, keyed by the kind names from InputKindNames that
		/// UpdateListCapture uses as ImageKey.
		/// </summary>
		private System.Windows.Forms.ImageList ImageList_icons16x16;
		private System.Windows.Forms.ToolTip ToolTip_1;
		private System.Windows.Forms.SaveFileDialog SaveFileDialog_1;
		private System.Windows.Forms.Button BDownload;
		private System.Windows.Forms.Button BCancel;
		private System.Windows.Forms.Label L3;
		/// <summary>
		/// LStore's image list. AddItemToList picks images by key, so its keys must match the names
		/// set in InitializeComponent, or the item shows no image.
		/// </summary>
		private System.Windows.Forms.ImageList ImageList_allicons16x16;

		public CheckTreeForm()
		{
			InitializeComponent();
		}

		private void CheckTreeForm_Load(object sender, System.EventArgs e)
		{
			// The handler is wired here, after InitializeComponent has run in the constructor, so
			// the check states set up during construction never reach it.
			LStore.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(LStore_ItemChecked);
		}

		private void CheckTreeForm_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Setting Cancel stops the standard context-help cursor mode after the help file is
			// opened.
			AppStartup.OpenFile(StringTable.GetString(17909));
			e.Cancel = true;
		}

		public void RefreshLists()
		{
			// updating is assigned before the rebuild and again after highlighting, so it brackets
			// every check change the rebuild makes. HighlightUsedInputs must come last because it
			// reads both rebuilt lists.
			allowuncheck = ConstantTable.GetInt32(8116) != 0;
			updating = ConstantTable.GetInt32(8120) != 0;
			UpdateListStore();
			UpdateListCapture();
			HighlightUsedInputs();
			updating = ConstantTable.GetInt32(8124) != 0;
		}

		/// <summary>
		/// An object is added as a top-level entry when its ParentId equals the table value or is
		/// not below DispObjCount. Then a second scan adds every object whose ParentId equals the
		/// current index, so children follow their parent. For example, with count 5 and object 3
		/// having ParentId 1, the outer loop skips 3 at its own index because 1 &lt; 5, and adds it
		/// right after object 1.
		/// </summary>
		private void UpdateListStore()
		{
			LStore.Items.Clear();
			IntPtr ptr;
			NativeSettings.DispObjApi.DispObjParam param;
			int index, childIndex;
			int first = ConstantTable.GetInt32(8128);
			int count = (int)NativeSettings.DispObjApi.DispObjCount();
			// With too few objects, the method returns and the list stays cleared.
			if (count <= ConstantTable.GetInt32(8132)) {
				return;
			}

			int last = count - ConstantTable.GetInt32(8136);
			for (index = last; index >= first; index -= ConstantTable.GetInt32(8196)) {
				ptr = NativeSettings.DispObjApi.DispObjGet((uint)index);
				if (ptr != (IntPtr)ConstantTable.GetInt32(8144)) {
					// PtrToStructure copies the native record into a managed struct, so later
					// native changes do not show in param.
					param = (NativeSettings.DispObjApi.DispObjParam)Marshal.PtrToStructure(ptr, typeof(NativeSettings.DispObjApi.DispObjParam));
					if (param.Visible != ConstantTable.GetInt32(8148)) {
						if ((int)param.ParentId != ConstantTable.GetInt32(8152)) {
							if (param.ParentId < NativeSettings.DispObjApi.DispObjCount()) {
								// A child is skipped here because the inner scan of its parent
								// adds it.
								continue;
							}
						}

						// The parent's initial check state depends only on its Locked value.
						var flag = ConstantTable.GetInt32(8156) != 0;
						if (param.Locked > ConstantTable.GetInt32(8160)) {
							flag = ConstantTable.GetInt32(8164) != 0;
						}

						AddItemToList(param, flag);
						// The inner scan covers the same index range and reuses ptr and param, so
						// the parent's record is overwritten once this loop starts. Children are
						// not filtered by Visible.
						for (childIndex = last; childIndex >= first; childIndex -= ConstantTable.GetInt32(8192)) {
							ptr = NativeSettings.DispObjApi.DispObjGet((uint)childIndex);
							if (ptr != (IntPtr)ConstantTable.GetInt32(8172)) {
								param = (NativeSettings.DispObjApi.DispObjParam)Marshal.PtrToStructure(ptr, typeof(NativeSettings.DispObjApi.DispObjParam));
								if (param.ParentId == index) {
									// A child starts with one check state only when both its own
									// Locked test and its parent's flag hold. Otherwise it gets
									// the other state.
									if (param.Locked > ConstantTable.GetInt32(8176) && flag) {
										AddItemToList(param, ConstantTable.GetInt32(8180) != 0);
									} else {
										AddItemToList(param, ConstantTable.GetInt32(8184) != 0);
									}
								}
							}
						}
					}
				}
			}

			LStore.Refresh();
		}

		/// <summary>
		/// Builds one row: the display text is the shortened name, the first sub-item holds the
		/// kind text, and the last holds the raw name. DispObjFind later receives a sub-item's
		/// text, which can be this unshortened name.
		/// </summary>
		private void AddItemToList(NativeSettings.DispObjApi.DispObjParam k, bool P1)
		{
			var listViewItem = new System.Windows.Forms.ListViewItem();
			var listViewSubItem = new System.Windows.Forms.ListViewItem.ListViewSubItem();
			var listViewSubItem2 = new System.Windows.Forms.ListViewItem.ListViewSubItem();
			listViewSubItem2.Text = NativeSettings.ReadNullTerminated(k.Name);
			listViewItem.Text = NativeSettings.ReadNullTerminated(k.Name);
			int num = listViewItem.Text.IndexOf(StringTable.GetString(17958));
			int num2 = listViewItem.Text.LastIndexOf(StringTable.GetString(17961));
			// The span between the IndexOf match and the LastIndexOf match is cut out, with
			// offsets from ConstantTable. This happens only when the first position passes the
			// table bound and the second lies after it.
			if (num > ConstantTable.GetInt32(8200)) {
				if (num2 > num) {
					listViewItem.Text = listViewItem.Text.Substring(ConstantTable.GetInt32(8204), num - ConstantTable.GetInt32(8208)) + listViewItem.Text.Substring(num2 + ConstantTable.GetInt32(8212));
				}
			}

			listViewItem.Text = listViewItem.Text.Trim();
			listViewItem.Checked = P1;
			// Visible selects the image key and kind text. Some branches use different strings for
			// the two, and any other value leaves both empty, so no image is drawn.
			if (k.Visible == ConstantTable.GetInt32(8216)) {
				listViewItem.ImageKey = StringTable.GetString(728);
				listViewSubItem.Text = StringTable.GetString(728);
				// The Tag text is appended only when the Tag element at the table index is
				// nonzero.
				if (k.Tag[ConstantTable.GetInt32(8220)] != 0) {
					listViewItem.Text = string.Concat(listViewItem.Text, StringTable.GetString(17964), NativeSettings.ReadNullTerminated(k.Tag), StringTable.GetString(17969));
				}
			} else if (k.Visible == ConstantTable.GetInt32(8224)) {
				listViewItem.ImageKey = StringTable.GetString(17972);
				listViewSubItem.Text = StringTable.GetString(853);
			} else if (k.Visible == ConstantTable.GetInt32(8228)) {
				listViewItem.ImageKey = StringTable.GetString(739);
				listViewSubItem.Text = StringTable.GetString(739);
			} else if (k.Visible == ConstantTable.GetInt32(8232)) {
				listViewItem.ImageKey = StringTable.GetString(882);
				listViewSubItem.Text = StringTable.GetString(882);
			} else if (k.Visible == ConstantTable.GetInt32(8236)) {
				listViewItem.ImageKey = StringTable.GetString(893);
				listViewSubItem.Text = StringTable.GetString(893);
			} else if (k.Visible == ConstantTable.GetInt32(8240)) {
				listViewItem.ImageKey = StringTable.GetString(902);
				listViewSubItem.Text = StringTable.GetString(902);
			} else if (k.Visible == ConstantTable.GetInt32(8244)) {
				listViewItem.ImageKey = StringTable.GetString(17985);
				listViewSubItem.Text = StringTable.GetString(913);
			} else if (k.Visible == ConstantTable.GetInt32(8248)) {
				listViewItem.ImageKey = StringTable.GetString(17992);
				listViewSubItem.Text = StringTable.GetString(932);
			} else if (k.Visible == ConstantTable.GetInt32(8252)) {
				listViewItem.ImageKey = StringTable.GetString(18009);
				listViewSubItem.Text = StringTable.GetString(989);
			} else if (k.Visible == ConstantTable.GetInt32(8256)) {
				listViewItem.ImageKey = StringTable.GetString(18026);
				listViewSubItem.Text = StringTable.GetString(1008);
			} else if (k.Visible == ConstantTable.GetInt32(8260)) {
				listViewItem.ImageKey = StringTable.GetString(18039);
				listViewSubItem.Text = StringTable.GetString(18039);
			} else if (k.Visible == ConstantTable.GetInt32(8264)) {
				listViewItem.ImageKey = StringTable.GetString(18048);
				listViewSubItem.Text = StringTable.GetString(18055);
			} else if (k.Visible == ConstantTable.GetInt32(8268)) {
				listViewItem.ImageKey = StringTable.GetString(18048);
				listViewSubItem.Text = StringTable.GetString(18074);
			} else if (k.Visible == ConstantTable.GetInt32(8272)) {
				listViewItem.ImageKey = StringTable.GetString(18091);
				listViewSubItem.Text = StringTable.GetString(951);
			} else if (k.Visible == 0) {
				listViewItem.ImageKey = StringTable.GetString(792);
				listViewSubItem.Text = StringTable.GetString(792);
			} else {
				listViewItem.ImageKey = "";
				listViewSubItem.Text = "";
			}

			listViewItem.SubItems.Add(listViewSubItem);
			listViewItem.SubItems.Add(listViewSubItem2);
			// Locked also decides the row colour: normal text or grey.
			if (k.Locked > ConstantTable.GetInt32(8276)) {
				listViewItem.ForeColor = SystemColors.ControlText;
			} else {
				listViewItem.ForeColor = SystemColors.GrayText;
			}

			// Indent follows ParentId. LStore_ItemChecked relies on these indents to find parents
			// and children.
			if ((int)k.ParentId != ConstantTable.GetInt32(8280)) {
				listViewItem.IndentCount = ConstantTable.GetInt32(8284);
			} else {
				listViewItem.IndentCount = ConstantTable.GetInt32(8288);
			}

			LStore.Items.Add(listViewItem);
		}

		/// <summary>
		/// Numbers the inputs within each kind. Each counter is raised before use, so it starts
		/// from the table's initial value plus one step.
		/// </summary>
		private void UpdateListCapture()
		{
			LCapture.Items.Clear();
			IntPtr intPtr;
			NativeSettings.InputApi.InputInfo inputInfo;
			uint num = (uint)ConstantTable.GetInt32(8292);
			uint count = NativeSettings.InputApi.InputCount();
			if (count <= (uint)ConstantTable.GetInt32(8296)) {
				return;
			}

			int num2 = ConstantTable.GetInt32(8300);
			uint countFourth = (uint)num2;
			uint countThird = (uint)num2;
			uint countSecond = (uint)num2;
			uint countFirst = (uint)num2;
			for (var i = num; i < count; i += (uint)ConstantTable.GetInt32(8348)) {
				var listViewItem = new System.Windows.Forms.ListViewItem();
				var listViewSubItem = new System.Windows.Forms.ListViewItem.ListViewSubItem();
				var listViewSubItem2 = new System.Windows.Forms.ListViewItem.ListViewSubItem();
				// A failed fetch shows the native last message and stops the loop, keeping the
				// rows already added.
				intPtr = NativeSettings.InputApi.InputGetMain(i);
				if (intPtr == (IntPtr)ConstantTable.GetInt32(8304)) {
					NativeSettings.MessageApi.MessageDisplayLast();
					break;
				}

				inputInfo = (NativeSettings.InputApi.InputInfo)Marshal.PtrToStructure(intPtr, typeof(NativeSettings.InputApi.InputInfo));
				// Only inputs whose Level matches and whose Flags differ from the table value get
				// a row.
				if (inputInfo.Level == ConstantTable.GetInt32(8308) && inputInfo.Flags != ConstantTable.GetInt32(8312)) {
					uint flag = inputInfo.Flags;
					// The low byte of Flags, minus an offset, picks the case. Cases 4 and 5 share
					// the counters and labels of 0 and 1, and flag is rewritten so their image key
					// comes from the rewritten kind. Cases 2 and 3 keep flag. Any other value uses
					// the input's own name.
					switch ((byte)flag - ConstantTable.GetInt32(8316)) {
					case 0:
					case 4:
						countFirst += (uint)ConstantTable.GetInt32(8320);
						listViewItem.Text = StringTable.GetString(18110) + countFirst;
						listViewSubItem.Text = StringTable.GetString(728);
						flag = (uint)ConstantTable.GetInt32(8324);
						break;
					case 1:
					case 5:
						countSecond += (uint)ConstantTable.GetInt32(8328);
						listViewItem.Text = StringTable.GetString(18123) + countSecond;
						listViewSubItem.Text = StringTable.GetString(739);
						flag = (uint)ConstantTable.GetInt32(8332);
						break;
					case 2:
						countThird += (uint)ConstantTable.GetInt32(8336);
						listViewItem.Text = StringTable.GetString(18136) + countThird;
						listViewSubItem.Text = StringTable.GetString(750);
						break;
					case 3:
						countFourth += (uint)ConstantTable.GetInt32(8340);
						listViewItem.Text = StringTable.GetString(18149) + countFourth;
						listViewSubItem.Text = StringTable.GetString(761);
						break;
					default:
						listViewItem.Text = NativeSettings.ReadNullTerminated(inputInfo.Name);
						listViewSubItem.Text = NativeSettings.InputApi.InputKindNames[flag];
						break;
					}

					// The raw name goes in the last sub-item, which InputFind may later receive,
					// since the display text holds the numbered label.
					listViewSubItem2.Text = NativeSettings.ReadNullTerminated(inputInfo.Name);
					listViewItem.Selected = ConstantTable.GetInt32(8344) != 0;
					listViewItem.ImageKey = NativeSettings.InputApi.InputKindNames[flag];
					listViewItem.SubItems.Add(listViewSubItem);
					listViewItem.SubItems.Add(listViewSubItem2);
					LCapture.Items.Add(listViewItem);
				}
			}

			LCapture.Refresh();
		}

		/// <summary>
		/// For each input row, the input is looked up by sub-item text and compared with the
		/// Selected field of each checked LStore object. The cost is capture rows times store rows,
		/// with native lookups. The BackColor set here is what BDownload later reads.
		/// </summary>
		private void HighlightUsedInputs()
		{
			bool used;
			IntPtr intPtr;
			NativeSettings.DispObjApi.DispObjParam param;
			uint dispObjId;
			foreach (System.Windows.Forms.ListViewItem listViewItem in LCapture.Items) {
				used = (byte)ConstantTable.GetInt32(8352) != 0;
				uint inputId = NativeSettings.InputApi.InputFind(listViewItem.SubItems[ConstantTable.GetInt32(8356)].Text);
				if ((int)inputId != ConstantTable.GetInt32(8360)) {
					foreach (System.Windows.Forms.ListViewItem listViewItem2 in LStore.Items) {
						if (listViewItem2.Checked) {
							dispObjId = NativeSettings.DispObjApi.DispObjFind(listViewItem2.SubItems[ConstantTable.GetInt32(8364)].Text);
							if ((int)dispObjId != ConstantTable.GetInt32(8368)) {
								intPtr = NativeSettings.DispObjApi.DispObjGet(dispObjId);
								if (intPtr != (IntPtr)ConstantTable.GetInt32(8372)) {
									param = (NativeSettings.DispObjApi.DispObjParam)Marshal.PtrToStructure(intPtr, typeof(NativeSettings.DispObjApi.DispObjParam));
									if (inputId == param.Selected) {
										used = (byte)ConstantTable.GetInt32(8376) != 0;
										// One match is enough, so the scan over the stored items
										// stops.
										break;
									}
								}
							}
						}
					}
				}

				if (used) {
					listViewItem.ForeColor = SystemColors.ControlText;
					listViewItem.BackColor = SystemColors.Highlight;
				} else {
					listViewItem.ForeColor = SystemColors.GrayText;
					listViewItem.BackColor = SystemColors.Window;
				}
			}

			LCapture.Refresh();
		}

		/// <summary>
		/// Cascades a check change by indent. A child that is being checked walks upward and sets
		/// the nearest row with a smaller indent. Otherwise the new state is copied to the
		/// following rows with a larger indent, stopping at the first row that is not deeper. For
		/// example, in A, a1, a2, B where a1 and a2 are deeper than A, unchecking A clears a1 and
		/// a2 and stops at B.
		/// </summary>
		private void LStore_ItemChecked(object sender, System.Windows.Forms.ItemCheckedEventArgs e)
		{
			if (updating) {
				return;
			}

			// Check changes made while the form or the list is hidden never cascade.
			if (!allowuncheck || (!Visible || !LStore.Visible)) {
				return;
			}

			if (e == null || e.Item == null) {
				return;
			}

			// The cascade's own Checked assignments re-enter this handler, which returns at the
			// first test while updating is set.
			updating = ConstantTable.GetInt32(8380) != 0;
			var num = ConstantTable.GetInt32(8384);
			var i = ConstantTable.GetInt32(8388);
			// Finds the changed item's row index, because the event gives only the item.
			while (i < LStore.Items.Count) {
				if (LStore.Items[i] == e.Item) {
					num = i;
					break;
				}

				i += ConstantTable.GetInt32(8392);
			}

			if (num >= ConstantTable.GetInt32(8396)) {
				if (e.Item.IndentCount > ConstantTable.GetInt32(8400) && e.Item.Checked) {
					for (i = num - ConstantTable.GetInt32(8404); i >= ConstantTable.GetInt32(8416); i -= ConstantTable.GetInt32(8412)) {
						if (LStore.Items[i].IndentCount < e.Item.IndentCount) {
							LStore.Items[i].Checked = ConstantTable.GetInt32(8408) != 0;
							break;
						}
					}
				} else {
					i = num + ConstantTable.GetInt32(8420);
					while (i < LStore.Items.Count) {
						if (LStore.Items[i].IndentCount <= e.Item.IndentCount) {
							break;
						}

						LStore.Items[i].Checked = e.Item.Checked;
						i += ConstantTable.GetInt32(8424);
					}
				}
			}

			updating = ConstantTable.GetInt32(8428) != 0;
			// Check changes alter which inputs are in use, so the highlight is recomputed.
			HighlightUsedInputs();
		}

		private void LStore_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Mouse movement over LStore assigns the flag that LStore_ItemChecked tests.
			allowuncheck = ConstantTable.GetInt32(8432) != 0;
		}

		private void BCancel_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			// Hiding the form instead of disposing it keeps the instance and its lists for the
			// caller.
			Hide();
		}

		private void BDownload_Click(object sender, System.EventArgs e)
		{
			// Highlighting is recomputed first so that the inputs exported below match the current
			// checks.
			HighlightUsedInputs();
			var flag = (byte)ConstantTable.GetInt32(8436) != 0;
			foreach (System.Windows.Forms.ListViewItem listViewItem in LStore.Items) {
				if (listViewItem.Checked) {
					flag = (byte)ConstantTable.GetInt32(8440) != 0;
					break;
				}
			}

			if (!flag) {
				// With no checked object, only a message is shown and nothing is exported.
				System.Windows.Forms.MessageBox.Show(StringTable.GetString(18160), System.Windows.Forms.Application.ProductName, (MessageBoxButtons)ConstantTable.GetInt32(8444), (MessageBoxIcon)ConstantTable.GetInt32(8448));
				return;
			}

			SaveFileDialog_1.Title = StringTable.GetString(18300);
			SaveFileDialog_1.Filter = StringTable.GetString(18339);
			SaveFileDialog_1.FilterIndex = ConstantTable.GetInt32(8452);
			SaveFileDialog_1.DefaultExt = StringTable.GetString(18416);
			SaveFileDialog_1.InitialDirectory = AppStartup.EnsureDataFolder(StringTable.GetString(14097));
			SaveFileDialog_1.FileName = "";
			// The method returns on the dialog result matching the table value or on an empty file
			// name.
			if ((int)SaveFileDialog_1.ShowDialog() == ConstantTable.GetInt32(8456) || SaveFileDialog_1.FileName.Length == 0) {
				return;
			}

			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			var num = NativeSettings.TemplateApi.TemplateExportOpen(SaveFileDialog_1.FileName);
			// On a failed open, the cursor is restored before the native last message is shown.
			if (num < ConstantTable.GetInt32(8460)) {
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
				NativeSettings.MessageApi.MessageDisplayLast();
				return;
			}

			// Inputs are added before objects. Each input is found by sub-item text and exported
			// under its numbered label.
			foreach (System.Windows.Forms.ListViewItem listViewItem2 in LCapture.Items) {
				if (listViewItem2.BackColor == SystemColors.Highlight) {
					NativeSettings.TemplateApi.TemplateExportAddInput(NativeSettings.InputApi.InputFind(listViewItem2.SubItems[ConstantTable.GetInt32(8464)].Text), listViewItem2.Text);
				}
			}

			foreach (System.Windows.Forms.ListViewItem listViewItem3 in LStore.Items) {
				if (listViewItem3.Checked) {
					NativeSettings.TemplateApi.TemplateExportAddDispObj(NativeSettings.DispObjApi.DispObjFind(listViewItem3.SubItems[ConstantTable.GetInt32(8468)].Text), listViewItem3.Text);
				}
			}

			// Close is reached only after a successful open. The early returns above come before
			// the open.
			NativeSettings.TemplateApi.TemplateExportClose();
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			DialogResult = DialogResult.OK;
			Hide();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls and adds three sample rows to each list; RefreshLists clears them.
		/// GCapture holds LStore, while GStore holds LCapture and L4. The image key names
		/// registered here must match the keys used in AddItemToList and UpdateListCapture.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.Windows.Forms.ListViewItem listViewItem, listViewItem2, listViewItem3;
			System.ComponentModel.ComponentResourceManager componentResourceManager;
			System.Windows.Forms.ListViewItem listViewItem4, listViewItem5, listViewItem6;
			var array = new string[ConstantTable.GetInt32(8472)];
			array[ConstantTable.GetInt32(8476)] = StringTable.GetString(18425);
			array[ConstantTable.GetInt32(8480)] = StringTable.GetString(728);
			array[ConstantTable.GetInt32(8484)] = StringTable.GetString(18446);
			listViewItem = new System.Windows.Forms.ListViewItem(array, ConstantTable.GetInt32(8488));
			var array2 = new string[ConstantTable.GetInt32(8492)];
			array2[ConstantTable.GetInt32(8496)] = StringTable.GetString(18487);
			array2[ConstantTable.GetInt32(8500)] = StringTable.GetString(728);
			array2[ConstantTable.GetInt32(8504)] = StringTable.GetString(18518);
			listViewItem2 = new System.Windows.Forms.ListViewItem(array2, ConstantTable.GetInt32(8508));
			string[] array3 = new string[ConstantTable.GetInt32(8512)];
			array3[ConstantTable.GetInt32(8516)] = StringTable.GetString(989);
			array3[ConstantTable.GetInt32(8520)] = StringTable.GetString(989);
			array3[ConstantTable.GetInt32(8524)] = StringTable.GetString(18557);
			listViewItem3 = new System.Windows.Forms.ListViewItem(array3, ConstantTable.GetInt32(8528));
			componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(CheckTreeForm));
			string[] array4 = new string[ConstantTable.GetInt32(8532)];
			array4[ConstantTable.GetInt32(8536)] = StringTable.GetString(18602);
			array4[ConstantTable.GetInt32(8540)] = StringTable.GetString(761);
			array4[ConstantTable.GetInt32(8544)] = StringTable.GetString(18602);
			listViewItem4 = new System.Windows.Forms.ListViewItem(array4, ConstantTable.GetInt32(8548));
			string[] array5 = new string[ConstantTable.GetInt32(8552)];
			array5[ConstantTable.GetInt32(8556)] = StringTable.GetString(18623);
			array5[ConstantTable.GetInt32(8560)] = StringTable.GetString(728);
			array5[ConstantTable.GetInt32(8564)] = StringTable.GetString(18623);
			listViewItem5 = new System.Windows.Forms.ListViewItem(array5, ConstantTable.GetInt32(8568));
			string[] array6 = new string[ConstantTable.GetInt32(8572)];
			array6[ConstantTable.GetInt32(8576)] = StringTable.GetString(18648);
			array6[ConstantTable.GetInt32(8580)] = StringTable.GetString(728);
			array6[ConstantTable.GetInt32(8584)] = StringTable.GetString(18648);
			listViewItem6 = new System.Windows.Forms.ListViewItem(array6, ConstantTable.GetInt32(8588));
			LStore = new System.Windows.Forms.ListView();
			CIndex = new System.Windows.Forms.ColumnHeader();
			CName = new System.Windows.Forms.ColumnHeader();
			CLength = new System.Windows.Forms.ColumnHeader();
			ImageList_allicons16x16 = new System.Windows.Forms.ImageList(components);
			LCapture = new System.Windows.Forms.ListView();
			CICAP = new System.Windows.Forms.ColumnHeader();
			CCLength = new System.Windows.Forms.ColumnHeader();
			CCFCC = new System.Windows.Forms.ColumnHeader();
			ImageList_icons16x16 = new System.Windows.Forms.ImageList(components);
			L4 = new System.Windows.Forms.Label();
			GCapture = new System.Windows.Forms.GroupBox();
			GStore = new System.Windows.Forms.GroupBox();
			ToolTip_1 = new System.Windows.Forms.ToolTip(components);
			SaveFileDialog_1 = new System.Windows.Forms.SaveFileDialog();
			BDownload = new System.Windows.Forms.Button();
			BCancel = new System.Windows.Forms.Button();
			L3 = new System.Windows.Forms.Label();
			GCapture.SuspendLayout();
			GStore.SuspendLayout();
			SuspendLayout();
			LStore.CheckBoxes = ConstantTable.GetInt32(8592) != 0;
			System.Windows.Forms.ListView.ColumnHeaderCollection columns = LStore.Columns;
			var array7 = new System.Windows.Forms.ColumnHeader[ConstantTable.GetInt32(8596)];
			array7[ConstantTable.GetInt32(8600)] = CIndex;
			array7[ConstantTable.GetInt32(8604)] = CName;
			array7[ConstantTable.GetInt32(8608)] = CLength;
			columns.AddRange(array7);
			LStore.Font = new System.Drawing.Font(StringTable.GetString(2300), ConstantTable.GetSingle(8612), (System.Drawing.FontStyle)ConstantTable.GetInt32(8616), (System.Drawing.GraphicsUnit)ConstantTable.GetInt32(8620), (byte)ConstantTable.GetInt32(8624));
			LStore.FullRowSelect = ConstantTable.GetInt32(8628) != 0;
			LStore.HeaderStyle = (System.Windows.Forms.ColumnHeaderStyle)ConstantTable.GetInt32(8632);
			LStore.HideSelection = ConstantTable.GetInt32(8636) != 0;
			listViewItem.StateImageIndex = ConstantTable.GetInt32(8640);
			listViewItem2.StateImageIndex = ConstantTable.GetInt32(8644);
			listViewItem3.StateImageIndex = ConstantTable.GetInt32(8648);
			listViewItem3.Tag = "";
			System.Windows.Forms.ListView.ListViewItemCollection items = LStore.Items;
			var array8 = new System.Windows.Forms.ListViewItem[ConstantTable.GetInt32(8652)];
			array8[ConstantTable.GetInt32(8656)] = listViewItem;
			array8[ConstantTable.GetInt32(8660)] = listViewItem2;
			array8[ConstantTable.GetInt32(8664)] = listViewItem3;
			items.AddRange(array8);
			LStore.LabelEdit = ConstantTable.GetInt32(8668) != 0;
			LStore.Location = new System.Drawing.Point(ConstantTable.GetInt32(8672), ConstantTable.GetInt32(8676));
			LStore.Name = StringTable.GetString(18671);
			LStore.ShowGroups = ConstantTable.GetInt32(8680) != 0;
			LStore.Size = new System.Drawing.Size(ConstantTable.GetInt32(8684), ConstantTable.GetInt32(8688));
			LStore.SmallImageList = ImageList_allicons16x16;
			LStore.TabIndex = ConstantTable.GetInt32(8692);
			ToolTip_1.SetToolTip(LStore, StringTable.GetString(18704));
			LStore.UseCompatibleStateImageBehavior = ConstantTable.GetInt32(8696) != 0;
			LStore.View = (System.Windows.Forms.View)ConstantTable.GetInt32(8700);
			LStore.MouseMove += new System.Windows.Forms.MouseEventHandler(LStore_MouseMove);
			CIndex.Text = StringTable.GetString(15059);
			CIndex.Width = ConstantTable.GetInt32(8704);
			CName.Text = StringTable.GetString(18829);
			CName.Width = ConstantTable.GetInt32(8708);
			CLength.Text = StringTable.GetString(18838);
			CLength.Width = ConstantTable.GetInt32(8712);
			ImageList_allicons16x16.ImageStream = (System.Windows.Forms.ImageListStreamer)componentResourceManager.GetObject(StringTable.GetString(18893));
			ImageList_allicons16x16.TransparentColor = System.Drawing.Color.White;
			ImageList_allicons16x16.Images.SetKeyName(ConstantTable.GetInt32(8716), StringTable.GetString(792));
			ImageList_allicons16x16.Images.SetKeyName(ConstantTable.GetInt32(8720), StringTable.GetString(728));
			ImageList_allicons16x16.Images.SetKeyName(ConstantTable.GetInt32(8724), StringTable.GetString(739));
			ImageList_allicons16x16.Images.SetKeyName(ConstantTable.GetInt32(8728), StringTable.GetString(882));
			ImageList_allicons16x16.Images.SetKeyName(ConstantTable.GetInt32(8732), StringTable.GetString(893));
			ImageList_allicons16x16.Images.SetKeyName(ConstantTable.GetInt32(8736), StringTable.GetString(902));
			ImageList_allicons16x16.Images.SetKeyName(ConstantTable.GetInt32(8740), StringTable.GetString(17985));
			ImageList_allicons16x16.Images.SetKeyName(ConstantTable.GetInt32(8744), StringTable.GetString(18009));
			ImageList_allicons16x16.Images.SetKeyName(ConstantTable.GetInt32(8748), StringTable.GetString(18026));
			ImageList_allicons16x16.Images.SetKeyName(ConstantTable.GetInt32(8752), StringTable.GetString(18048));
			ImageList_allicons16x16.Images.SetKeyName(ConstantTable.GetInt32(8756), StringTable.GetString(18039));
			ImageList_allicons16x16.Images.SetKeyName(ConstantTable.GetInt32(8760), StringTable.GetString(17992));
			ImageList_allicons16x16.Images.SetKeyName(ConstantTable.GetInt32(8764), StringTable.GetString(18091));
			ImageList_allicons16x16.Images.SetKeyName(ConstantTable.GetInt32(8768), StringTable.GetString(17972));
			System.Windows.Forms.ListView.ColumnHeaderCollection columns2 = LCapture.Columns;
			var array9 = new System.Windows.Forms.ColumnHeader[ConstantTable.GetInt32(8772)];
			array9[ConstantTable.GetInt32(8776)] = CICAP;
			array9[ConstantTable.GetInt32(8780)] = CCLength;
			array9[ConstantTable.GetInt32(8784)] = CCFCC;
			columns2.AddRange(array9);
			LCapture.Font = new System.Drawing.Font(StringTable.GetString(2300), ConstantTable.GetSingle(8788), (System.Drawing.FontStyle)ConstantTable.GetInt32(8792), (System.Drawing.GraphicsUnit)ConstantTable.GetInt32(8796), (byte)ConstantTable.GetInt32(8800));
			LCapture.FullRowSelect = ConstantTable.GetInt32(8804) != 0;
			LCapture.HeaderStyle = (System.Windows.Forms.ColumnHeaderStyle)ConstantTable.GetInt32(8808);
			LCapture.HideSelection = ConstantTable.GetInt32(8812) != 0;
			listViewItem4.StateImageIndex = ConstantTable.GetInt32(8816);
			listViewItem4.Tag = "";
			listViewItem5.StateImageIndex = ConstantTable.GetInt32(8820);
			listViewItem6.StateImageIndex = ConstantTable.GetInt32(8824);
			System.Windows.Forms.ListView.ListViewItemCollection items2 = LCapture.Items;
			var array10 = new System.Windows.Forms.ListViewItem[ConstantTable.GetInt32(8828)];
			array10[ConstantTable.GetInt32(8832)] = listViewItem4;
			array10[ConstantTable.GetInt32(8836)] = listViewItem5;
			array10[ConstantTable.GetInt32(8840)] = listViewItem6;
			items2.AddRange(array10);
			LCapture.LabelEdit = ConstantTable.GetInt32(8844) != 0;
			LCapture.Location = new System.Drawing.Point(ConstantTable.GetInt32(8848), ConstantTable.GetInt32(8852));
			LCapture.MultiSelect = ConstantTable.GetInt32(8856) != 0;
			LCapture.Name = StringTable.GetString(18954);
			LCapture.ShowGroups = ConstantTable.GetInt32(8860) != 0;
			LCapture.Size = new System.Drawing.Size(ConstantTable.GetInt32(8864), ConstantTable.GetInt32(8868));
			LCapture.SmallImageList = ImageList_icons16x16;
			LCapture.Sorting = (System.Windows.Forms.SortOrder)ConstantTable.GetInt32(8872);
			LCapture.TabIndex = ConstantTable.GetInt32(8876);
			ToolTip_1.SetToolTip(LCapture, StringTable.GetString(18979));
			LCapture.UseCompatibleStateImageBehavior = ConstantTable.GetInt32(8880) != 0;
			LCapture.View = (System.Windows.Forms.View)ConstantTable.GetInt32(8884);
			CICAP.Text = StringTable.GetString(15059);
			CICAP.Width = ConstantTable.GetInt32(8888);
			CCLength.Text = StringTable.GetString(18829);
			CCLength.Width = ConstantTable.GetInt32(8892);
			CCFCC.Text = StringTable.GetString(19068);
			CCFCC.Width = ConstantTable.GetInt32(8896);
			ImageList_icons16x16.ImageStream = (System.Windows.Forms.ImageListStreamer)componentResourceManager.GetObject(StringTable.GetString(19105));
			ImageList_icons16x16.TransparentColor = System.Drawing.Color.White;
			ImageList_icons16x16.Images.SetKeyName(ConstantTable.GetInt32(8900), StringTable.GetString(728));
			ImageList_icons16x16.Images.SetKeyName(ConstantTable.GetInt32(8904), StringTable.GetString(739));
			ImageList_icons16x16.Images.SetKeyName(ConstantTable.GetInt32(8908), StringTable.GetString(750));
			ImageList_icons16x16.Images.SetKeyName(ConstantTable.GetInt32(8912), StringTable.GetString(761));
			L4.AutoSize = ConstantTable.GetInt32(8916) != 0;
			L4.Location = new System.Drawing.Point(ConstantTable.GetInt32(8920), ConstantTable.GetInt32(8924));
			L4.Name = StringTable.GetString(7090);
			L4.Size = new System.Drawing.Size(ConstantTable.GetInt32(8928), ConstantTable.GetInt32(8932));
			L4.TabIndex = ConstantTable.GetInt32(8936);
			L4.Text = StringTable.GetString(19164);
			GCapture.Controls.Add(LStore);
			GCapture.Location = new System.Drawing.Point(ConstantTable.GetInt32(8940), ConstantTable.GetInt32(8944));
			GCapture.Name = StringTable.GetString(19336);
			GCapture.Size = new System.Drawing.Size(ConstantTable.GetInt32(8948), ConstantTable.GetInt32(8952));
			GCapture.TabIndex = ConstantTable.GetInt32(8956);
			GCapture.TabStop = ConstantTable.GetInt32(8960) != 0;
			GCapture.Text = StringTable.GetString(19355);
			GStore.Controls.Add(L4);
			GStore.Controls.Add(LCapture);
			GStore.Location = new System.Drawing.Point(ConstantTable.GetInt32(8964), ConstantTable.GetInt32(8968));
			GStore.Name = StringTable.GetString(19386);
			GStore.Size = new System.Drawing.Size(ConstantTable.GetInt32(8972), ConstantTable.GetInt32(8976));
			GStore.TabIndex = ConstantTable.GetInt32(8980);
			GStore.TabStop = ConstantTable.GetInt32(8984) != 0;
			GStore.Text = StringTable.GetString(16942);
			BDownload.Font = new System.Drawing.Font(StringTable.GetString(2300), ConstantTable.GetSingle(8988), (System.Drawing.FontStyle)ConstantTable.GetInt32(8992), (System.Drawing.GraphicsUnit)ConstantTable.GetInt32(8996), (byte)ConstantTable.GetInt32(9000));
			BDownload.Location = new System.Drawing.Point(ConstantTable.GetInt32(9004), ConstantTable.GetInt32(9008));
			BDownload.Name = StringTable.GetString(2022);
			BDownload.Size = new System.Drawing.Size(ConstantTable.GetInt32(9012), ConstantTable.GetInt32(9016));
			BDownload.TabIndex = ConstantTable.GetInt32(9020);
			BDownload.Text = StringTable.GetString(19405);
			BDownload.UseVisualStyleBackColor = ConstantTable.GetInt32(9024) != 0;
			BDownload.Click += new System.EventHandler(BDownload_Click);
			BCancel.Location = new System.Drawing.Point(ConstantTable.GetInt32(9028), ConstantTable.GetInt32(9032));
			BCancel.Name = StringTable.GetString(4294);
			BCancel.Size = new System.Drawing.Size(ConstantTable.GetInt32(9036), ConstantTable.GetInt32(9040));
			BCancel.TabIndex = ConstantTable.GetInt32(9044);
			BCancel.Text = StringTable.GetString(4313);
			BCancel.UseVisualStyleBackColor = ConstantTable.GetInt32(9048) != 0;
			BCancel.Click += new System.EventHandler(BCancel_Click);
			L3.Location = new System.Drawing.Point(ConstantTable.GetInt32(9052), ConstantTable.GetInt32(9056));
			L3.Name = StringTable.GetString(9696);
			L3.Size = new System.Drawing.Size(ConstantTable.GetInt32(9060), ConstantTable.GetInt32(9064));
			L3.TabIndex = ConstantTable.GetInt32(9068);
			L3.Text = StringTable.GetString(19424);
			AutoScaleDimensions = new System.Drawing.SizeF(ConstantTable.GetSingle(9072), ConstantTable.GetSingle(9076));
			AutoScaleMode = (System.Windows.Forms.AutoScaleMode)ConstantTable.GetInt32(9080);
			ClientSize = new System.Drawing.Size(ConstantTable.GetInt32(9084), ConstantTable.GetInt32(9088));
			Controls.Add(L3);
			Controls.Add(BCancel);
			Controls.Add(BDownload);
			Controls.Add(GStore);
			Controls.Add(GCapture);
			FormBorderStyle = (System.Windows.Forms.FormBorderStyle)ConstantTable.GetInt32(9092);
			HelpButton = ConstantTable.GetInt32(9096) != 0;
			MaximizeBox = ConstantTable.GetInt32(9100) != 0;
			MinimizeBox = ConstantTable.GetInt32(9104) != 0;
			Name = StringTable.GetString(19718);
			ShowIcon = ConstantTable.GetInt32(9108) != 0;
			ShowInTaskbar = ConstantTable.GetInt32(9112) != 0;
			StartPosition = (System.Windows.Forms.FormStartPosition)ConstantTable.GetInt32(9116);
			Text = StringTable.GetString(19753);
			HelpButtonClicked += new System.ComponentModel.CancelEventHandler(CheckTreeForm_HelpButtonClicked);
			Load += new System.EventHandler(CheckTreeForm_Load);
			GCapture.ResumeLayout(ConstantTable.GetInt32(9120) != 0);
			GStore.ResumeLayout(ConstantTable.GetInt32(9124) != 0);
			GStore.PerformLayout();
			ResumeLayout(ConstantTable.GetInt32(9128) != 0);
		}
	}
}
