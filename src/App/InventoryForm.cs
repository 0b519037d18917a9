/*
 * A Windows Forms panel that shows and edits one native display object, identified by objectId.
 * ShowObject reads the object's parameter struct from the native layer, fills the name, active,
 * input, style and change-point controls, and sets which rows are visible and how tall the form
 * is. Control handlers write edits back through CommitChanges, which sets an undo point and marks
 * the host dirty, and then ApplyChanges, which re-reads the struct, changes it and stores it with
 * DispObjSet. The shared updating flag lets handlers ignore the change events that the form's own
 * refresh code raises. Style and change-point lists are rebuilt by RefreshStyles and
 * RefreshChangePoints.
 */
namespace App {

using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.InteropServices;

using DispObjParam = App.NativeSettings.DispObjApi.DispObjParam;
using DispObjType = App.NativeSettings.DispObjApi.DispObjType;
using InputInfo = App.NativeSettings.InputApi.InputInfo;

	/// <summary>
	/// Keeps no copy of the object's data between calls: each method fetches the struct again by
	/// objectId, so the native layer is the only store and edits made elsewhere are picked up on
	/// the next read.
	/// </summary>
	public class InventoryForm : Form {
		/// <summary>
		/// Guard flag checked first by CommitChanges, ApplyChanges and most change handlers; while
		/// it is set they return at once. RefreshStyles and RefreshChangePoints save it and restore
		/// it, so they can be called from inside ShowObject without clearing it early.
		/// </summary>
		private bool updating;
		/// <summary>
		/// Taken from the struct's Visible field; it picks the style folder, the import flags,
		/// which input entries are listed and whether the bitmap button shows.
		/// </summary>
		private DispObjType objectType;
		private MainForm host;
		private MainForm3 parentView;
		/// <summary>
		/// Set by ShowObject to the height that fits the rows currently visible, and applied to
		/// this.Height.
		/// </summary>
		public int FormHeight;
		/// <summary>
		/// Passed to DispObjImportStyle; ShowObject sets a default per object and then overrides it
		/// for some type codes.
		/// </summary>
		private uint importFlags;
		private IContainer components;
		private Label nameLabel;
		private Label inputLabel;
		private Label typeCaptionLabel;
		private ComboBox inputComboBox;
		private TextBox nameTextBox;
		private ToolTip toolTip;
		private CheckBox activeCheckBox;
		private Button inputSettingsButton;
		private Label typeLabel;
		private Label styleLabel;
		private OpenFileDialog openFileDialog;
		private SaveFileDialog saveFileDialog;
		private Button saveStyleButton;
		private ComboBox styleComboBox;
		private Label flagsLabel;
		private ComboBox durationComboBox;
		private Button addDurationButton;
		private Button removeDurationButton;
		private Button bitmapButton;
		/// <summary>
		/// Starts at a table value before any object is shown; ShowObject compares a new id against
		/// it to decide sameObject.
		/// </summary>
		private uint objectId = (uint)ConstantTable.GetInt(22040);
		/// <summary>
		/// Index of the change point in use; RefreshChangePoints, the duration combo and the
		/// add/remove handlers keep it in step with the timeline.
		/// </summary>
		private uint durationIndex = (uint)ConstantTable.GetInt(22044);
		/// <summary>
		/// Folder name passed to AppStartup.EnsureDataFolder whenever styles are listed, imported
		/// or saved; ShowObject sets it per object type.
		/// </summary>
		private string styleFolder="";
		/// <summary>
		/// Style name read from the struct's Tag field; it preselects the style combo and seeds the
		/// file dialogs' file name.
		/// </summary>
		private string currentStyle="";
		
		/// <summary>
		/// Stores the host and the parent view before InitializeComponent, because the handlers
		/// wired there call into both.
		/// </summary>
		public InventoryForm(MainForm mainForm,MainForm3 view) {
			host = mainForm;
			parentView = view;
			
			InitializeComponent();
		}
		
		/// <summary>
		/// Loads object id into every control. The order matters: updating is set before any
		/// control is touched, styles and change points are refreshed last, and updating is set
		/// again at the end. Whether id equals the previously shown objectId only chooses the
		/// keepItems argument for RefreshStyles.
		/// </summary>
		public void ShowObject(uint id) {
			bool sameObject=ConstantTable.GetInt(20928)!=0;
			if(id==objectId) {
				sameObject=ConstantTable.GetInt(20932)!=0;
			}
			
			objectId = id;
			
			// Default type used when the object is not found; it is replaced from param.Visible
			// once the struct is read.
			objectType = (DispObjType)(byte)ConstantTable.GetInt(20936);
			
			bool found=ConstantTable.GetInt(20940)!=0;
			
			DispObjParam param;
			IntPtr handle=NativeSettings.DispObjApi.DispObjGet(objectId);
			// When DispObjGet returns the table's handle value, the object counts as not found:
			// the last native message is shown unless objectId equals a second table value, and an
			// empty DispObjParam stands in so the later reads of param.Selected still work.
			if(handle == (IntPtr)ConstantTable.GetInt(20944)) {
				found=ConstantTable.GetInt(20948)!=0;
				if((int)objectId != ConstantTable.GetInt(20952)) {
					NativeSettings.MessageApi.MessageDisplayLast();
				}
				param = new DispObjParam();
			} else {
				param = (DispObjParam)Marshal.PtrToStructure(handle, typeof(DispObjParam));
			}
			updating = ConstantTable.GetInt(20956)!=0;
			if(!found) {
				// Not found: the fields are reset and the type label shows a fixed string instead
				// of a type description.
				activeCheckBox.Checked = ConstantTable.GetInt(20964)!=0;
				nameTextBox.Text = "";
				typeLabel.Text = StringTable.Get(719);
			} else {
				if(param.Locked>ConstantTable.GetInt(20968)) {
					activeCheckBox.Checked = ConstantTable.GetInt(20972)!=0;
				} else {
					activeCheckBox.Checked = ConstantTable.GetInt(20976)!=0;
				}
				
				// Name and Tag are fixed-size native buffers; ReadNullTerminated turns them into
				// strings.
				nameTextBox.Text = NativeSettings.ReadNullTerminated(param.Name);
				// Default style folder and import flags, which the switch below overrides for some
				// type codes.
				styleFolder = StringTable.Get(36377);
				importFlags = (uint)ConstantTable.GetInt(20980);
				objectType = (DispObjType)param.Visible;
				typeLabel.Text = NativeSettings.DispObjApi.GetTypeDescription(param.Visible);
				int typeCode=(byte)objectType;
				// The switch works on the offset from a base table value: a type code equal to
				// that base takes case 0, one above it case 1, and so on up to case 4. Codes above
				// the limit, None and Group keep the defaults.
				if(typeCode<=(uint)ConstantTable.GetInt(20984)) {
					if(objectType!=DispObjType.None && objectType!=DispObjType.Group) {
						switch(typeCode-ConstantTable.GetInt(20988)) {
						case 0:
							styleFolder = StringTable.Get(36390);
							importFlags = (uint)ConstantTable.GetInt(21000);
							break;
						case 1:
							importFlags = (uint)ConstantTable.GetInt(21012);
							break;
						case 2:
							importFlags = (uint)ConstantTable.GetInt(21016);
							break;
						case 3:
							importFlags = (uint)ConstantTable.GetInt(21024);
							break;
						case 4:
							styleFolder = StringTable.Get(36421);
							break;
						}
					}
				}
				
				// Called directly so the checkbox colour matches the loaded state, since
				// CheckedChanged fires only when Checked actually changes. Whether it then goes on
				// to commit depends on the updating flag set above.
				activeCheckBox_CheckedChanged(null, EventArgs.Empty);
				
				// In verbose mode the id and, when present, the parent id are appended to the type
				// text.
				if(host.IsVerbose) {
					typeLabel.Text=string.Concat(typeLabel.Text,StringTable.Get(36434),id);
					if((int)param.ParentId!=ConstantTable.GetInt(21032)) {
						typeLabel.Text=string.Concat(typeLabel.Text,StringTable.Get(36443),param.ParentId);
					}
					typeLabel.Text=string.Concat(typeLabel.Text,StringTable.Get(17961));
				}
			}
			
			// The bitmap button is shown only for Overlay objects.
			bool showBitmap = objectType == DispObjType.Overlay;
			
			bitmapButton.Visible = showBitmap;
			
			// Defaults for row visibility and enabled state; the three branches below override
			// them depending on the type.
			bool durationEnabled = ConstantTable.GetInt(21040)!=0;
			bool inputVisible = ConstantTable.GetInt(21044)!=0;
			bool styleVisible = ConstantTable.GetInt(21048)!=0;
			bool nameEnabled = ConstantTable.GetInt(21052)!=0;
			bool activeEnabled = ConstantTable.GetInt(21056)!=0;
			
			inputComboBox.Items.Clear();
			if(found && (byte)objectType==ConstantTable.GetInt(21060)) {
				inputVisible = ConstantTable.GetInt(21064)!=0;
				durationEnabled = ConstantTable.GetInt(21068)!=0;
				styleVisible = ConstantTable.GetInt(21072)!=0;
				nameEnabled = ConstantTable.GetInt(21076)!=0;
				activeEnabled = ConstantTable.GetInt(21080)!=0;
			} else if(found && 
						(byte)objectType!=0 &&
						(byte)objectType!=ConstantTable.GetInt(21084) &&
						(byte)objectType!=ConstantTable.GetInt(21088) &&
						(byte)objectType!=ConstantTable.GetInt(21092)) {
				// The combo is cleared above and starts with the entry for string 15880; the
				// struct's Selected value that matches the table value below maps to that entry.
				inputComboBox.Items.Add(StringTable.Get(15880));
				string selectedInput="";
				// Lists inputs of one level whose flags suit this object type. Two type codes each
				// accept a fixed set of flag values. Any other type accepts an input if it has the
				// table's flag value or its Mode reaches the table threshold.
				for(uint inputIndex=(uint)ConstantTable.GetInt(21096);inputIndex<NativeSettings.InputApi.InputCount();inputIndex+=(uint)ConstantTable.GetInt(21152)) {
					IntPtr inputHandle=NativeSettings.InputApi.InputGetMain(inputIndex);
					if(inputHandle != (IntPtr)ConstantTable.GetInt(21100)) {
						InputInfo info = (InputInfo)Marshal.PtrToStructure(inputHandle, typeof(InputInfo));
						if(info.Level==ConstantTable.GetInt(21104)) {
							if((byte)objectType==ConstantTable.GetInt(21108)) {
								if(!(info.Flags==ConstantTable.GetInt(21112)
									|| info.Flags==ConstantTable.GetInt(21116)
									|| info.Flags==ConstantTable.GetInt(21120))) {
									continue;
								}
							} else if((byte)objectType==ConstantTable.GetInt(21124)) {
								if(!(info.Flags==ConstantTable.GetInt(21128)
									|| info.Flags==ConstantTable.GetInt(21132)
									|| info.Flags==ConstantTable.GetInt(21136)
									|| info.Flags==ConstantTable.GetInt(21140))) {
									continue;
								}
							} else if(info.Flags!=ConstantTable.GetInt(21144) && info.Mode<ConstantTable.GetInt(21148)) {
								continue;
							}
							
							string inputName=NativeSettings.ReadNullTerminated(info.Name);
							inputComboBox.Items.Add(inputName);
							
							// Only an input that passed the filter can become the selection, so a
							// Selected index that points at a filtered-out input leaves
							// selectedInput empty.
							if(inputIndex==param.Selected) {
								selectedInput=inputName;
							}
						}
					}
				}
				
				if(param.Selected==ConstantTable.GetInt(21156)) {
					selectedInput=StringTable.Get(15880);
				}
				
				inputComboBox.SelectedItem=selectedInput;
			} else {
				inputVisible = ConstantTable.GetInt(21160)!=0;
				if(!found) {
					durationEnabled = ConstantTable.GetInt(21164)!=0;
				}
				// A missing object or type code 0 hides the style row as well.
				if(!found || (byte)objectType==0) {
					styleVisible = ConstantTable.GetInt(21168)!=0;
				}
			}
			
			flagsLabel.Enabled = durationComboBox.Enabled = addDurationButton.Enabled = removeDurationButton.Enabled = durationEnabled;
			inputComboBox.Visible = inputVisible;
			inputSettingsButton.Visible = inputVisible;
			inputLabel.Visible = inputVisible;
			
			// The settings button is enabled only when an input is selected and its type is not
			// one of the two table types; ApplyChanges repeats this rule after each write.
			inputSettingsButton.Enabled = ConstantTable.GetInt(21172)!=0;
			if(param.Selected != ConstantTable.GetInt(21176)) {
				uint inputType=NativeSettings.InputApi.InputGetType(param.Selected);
				if(((int)inputType!=ConstantTable.GetInt(21180)) && ((int)inputType!=ConstantTable.GetInt(21184))) {
					inputSettingsButton.Enabled = ConstantTable.GetInt(21188)!=0;
				}
			}
			
			nameTextBox.Enabled = nameEnabled;
			activeCheckBox.Enabled = activeEnabled;
			styleComboBox.Visible = styleVisible;
			saveStyleButton.Visible = styleVisible;
			styleLabel.Visible = styleVisible;
			
			// Height depends on the lowest visible row: with inputs it ends below the input combo
			// plus a scaled margin; with styles only it is cut at the input combo's top; otherwise
			// at the style combo's top.
			if(inputVisible) {
				FormHeight=inputComboBox.Top+inputComboBox.Height+host.ScaleHeight(ConstantTable.GetInt(21192));
			} else if(styleVisible) {
				FormHeight=inputComboBox.Top;
			} else {
				FormHeight=styleComboBox.Top;
			}
			
			this.Height=FormHeight;
			UpdateInputLabelColor();
			if(sameObject) {
				RefreshStyles(ConstantTable.GetInt(21196)!=0);
			} else {
				RefreshStyles(ConstantTable.GetInt(21200)!=0);
			}
			RefreshChangePoints(ConstantTable.GetInt(21204)!=0);
			updating = ConstantTable.GetInt(21208)!=0;
		}
			
		/// <summary>
		/// Lists the object's change points as "start, separator, end" entries. Each entry's end is
		/// the next point's start, and the last entry gets a fixed end string. The selected entry
		/// is the last one whose start is at or before the host playhead. With keepItems the list
		/// is left as it is and only the selection is worked out; if that differs from
		/// durationIndex the parent view re-shows the object. Without it the list is rebuilt and
		/// durationIndex is updated.
		/// </summary>
		public void RefreshChangePoints(bool keepItems) {
			bool wasUpdating = updating;
			
			updating = ConstantTable.GetInt(21212)!=0;
			int count=(int)NativeSettings.TimelineDispObjApi.TimelineDispObjGetCount(objectId);
			
			string selectedText="";
			
			uint selectedIndex=(uint)ConstantTable.GetInt(21216);
			
			if(!keepItems) {
				durationComboBox.Items.Clear();
			}
			
			for(int index = ConstantTable.GetInt(21220);index < count;index+=ConstantTable.GetInt(21260)) {
				float start;
				// Indices below the table value read their start from one fixed table index, so
				// every such entry shows the same start.
				if(index < ConstantTable.GetInt(21224)) {
					start=NativeSettings.TimelineDispObjApi.TimelineDispObjGetStart(objectId,(uint)ConstantTable.GetInt(21228));
				} else {
					start=NativeSettings.TimelineDispObjApi.TimelineDispObjGetStart(objectId,(uint)index);
				}
				string startText=NativeSettings.TimeConvertApi.TimeSecondsToString(start);
				string endText;
				if(index+ConstantTable.GetInt(21232) < count) {
					if(index < ConstantTable.GetInt(21236)) {
						endText=NativeSettings.TimeConvertApi.TimeSecondsToString(NativeSettings.TimelineDispObjApi.TimelineDispObjGetStart(objectId,(uint)ConstantTable.GetInt(21240)));
					} else {
						endText=NativeSettings.TimeConvertApi.TimeSecondsToString(NativeSettings.TimelineDispObjApi.TimelineDispObjGetStart(objectId,(uint)(index + ConstantTable.GetInt(21244))));
					}
				} else {
					endText=StringTable.Get(7756);
				}
				
				string entry=string.Concat(startText,StringTable.Get(10217),endText);
				if(!keepItems) {
					durationComboBox.Items.Add(entry);
				}
				
				// The selection keeps moving while the playhead is at or past each start. With
				// starts 0, 5 and 10 seconds and the playhead at 7, the entry starting at 5 is the
				// last match.
				if((start <= host.PlayheadTime) || (index < ConstantTable.GetInt(21248))) {
					selectedText=entry;
					
					if(index < ConstantTable.GetInt(21252)) {
						selectedIndex = (uint)ConstantTable.GetInt(21256);
					} else {
						selectedIndex = (uint)index;
					}
				}
			}
			
			if(keepItems) {
				// updating is restored before ShowDisplayObject, so the reload it starts is not
				// blocked by this method's own setting of the flag.
				updating = wasUpdating;
				
				if(durationIndex!=selectedIndex) {
					parentView.ShowDisplayObject(objectId);
				}
			} else {
				durationIndex=selectedIndex;
				durationComboBox.SelectedItem=selectedText;
				updating = wasUpdating;
			}
		}
			
		/// <summary>
		/// The only path that sets an undo point before a plain edit; handlers that set their own
		/// undo point call ApplyChanges directly instead.
		/// </summary>
		void CommitChanges() {
			if(updating) {
				return;
			}
			
			NativeSettings.ProjectApi.ProjectSetUndoPoint();
			host.IsDirty = ConstantTable.GetInt(21264)!=0;
		    
			ApplyChanges();
		}

		/// <summary>
		/// Re-reads the struct, applies name, active state and input choice, and writes it back
		/// with DispObjSet. Renaming goes through DispObjRename first, and the struct is then read
		/// again so the later write starts from the renamed state rather than the older copy.
		/// </summary>
		void ApplyChanges() {
			if(updating) {
				return;
			}
			
			IntPtr handle=NativeSettings.DispObjApi.DispObjGet(objectId);
			if(handle == (IntPtr)ConstantTable.GetInt(21268)) {
				if((int)objectId != ConstantTable.GetInt(21272)) {
					NativeSettings.MessageApi.MessageDisplayLast();
				}
				return;
			}
			DispObjParam param=(DispObjParam)Marshal.PtrToStructure(handle, typeof(DispObjParam));
			
			if(NativeSettings.ReadNullTerminated(param.Name) != nameTextBox.Text) {
				if(NativeSettings.DispObjApi.DispObjRename(objectId,nameTextBox.Text)!=0) {
					NativeSettings.MessageApi.MessageDisplayLast();
				}
				host.RefreshObjectList(objectId);
				handle=NativeSettings.DispObjApi.DispObjGet(objectId);
				param=(DispObjParam)Marshal.PtrToStructure(handle, typeof(DispObjParam));
			}
			
			// The checkbox is stored in the struct's Locked byte, the same field ShowObject reads
			// it from.
			if(activeCheckBox.Checked) {
				param.Locked = (byte)ConstantTable.GetInt(21276);
			} else {
				param.Locked = (byte)ConstantTable.GetInt(21280);
			}
			
			// The input is stored only for types other than 0 and two table types. InputFind maps
			// the combo text back to an input index, and an empty selection stores a table value.
			if((param.Visible!=0) 
				&& (param.Visible!=ConstantTable.GetInt(21284))
				&& (param.Visible!=ConstantTable.GetInt(21288))
				) {
				if(inputComboBox.SelectedItem!=null) {
					param.Selected = (byte)NativeSettings.InputApi.InputFind(inputComboBox.SelectedItem.ToString()); 
				} else {
					param.Selected = (byte)ConstantTable.GetInt(21292); 
				}
				RefreshStyles(ConstantTable.GetInt(21296)!=0);
			}
			
			NativeSettings.DispObjApi.DispObjSet(objectId, ref param);
			UpdateInputLabelColor();
			
			inputSettingsButton.Enabled = ConstantTable.GetInt(21300)!=0;
			if(param.Selected!=ConstantTable.GetInt(21304)) {
				uint inputType=NativeSettings.InputApi.InputGetType(param.Selected);
				if(((int)inputType!=ConstantTable.GetInt(21308)) && ((int)inputType!=ConstantTable.GetInt(21312))) {
					inputSettingsButton.Enabled = ConstantTable.GetInt(21316)!=0;
				}
			}
			
			host.RefreshPreview();
		}

		/// <summary>
		/// Colours the input label red while the stored Selected value equals the table value, so a
		/// missing input choice is easy to see.
		/// </summary>
		void UpdateInputLabelColor() {
			IntPtr handle=NativeSettings.DispObjApi.DispObjGet(objectId);
			if(handle == (IntPtr)ConstantTable.GetInt(21320)) {
				if((int)objectId != ConstantTable.GetInt(21324)) {
					NativeSettings.MessageApi.MessageDisplayLast();
				}
				return;
			}
			DispObjParam param=(DispObjParam)Marshal.PtrToStructure(handle, typeof(DispObjParam));
			
			if(param.Selected==ConstantTable.GetInt(21328)) {
				inputLabel.ForeColor = Color.Red;
			} else {
				inputLabel.ForeColor = SystemColors.ControlText;
			}
		}
		
		/// <summary>
		/// Unless keepItems is set, rebuilds the style list: a first entry (string 36450) that
		/// opens a file dialog, then the names found by DispObjListStyleInit in the style folder.
		/// The names are listed without path or extension and the loop stops at the first null or
		/// empty name or at the table limit. The selection is then set from the struct's Tag, and
		/// updating is restored to its earlier value.
		/// </summary>
		void RefreshStyles(bool keepItems) {
			IntPtr handle=NativeSettings.DispObjApi.DispObjGet(objectId);
			if(handle == (IntPtr)ConstantTable.GetInt(21332)) {
				if((int)objectId != ConstantTable.GetInt(21336)) {
					NativeSettings.MessageApi.MessageDisplayLast();
				}
				return;
			}
			DispObjParam param=(DispObjParam)Marshal.PtrToStructure(handle, typeof(DispObjParam));
			bool wasUpdating = updating;
			
			updating = ConstantTable.GetInt(21340)!=0;
			if(!keepItems) {
				styleComboBox.Items.Clear();
				
				styleComboBox.Items.Add(StringTable.Get(36450));
					
				NativeSettings.DispObjApi.DispObjListStyleInit(objectId,AppStartup.EnsureDataFolder(styleFolder));
				for(uint styleIndex=(uint)ConstantTable.GetInt(21344);styleIndex<(uint)ConstantTable.GetInt(21352);styleIndex+=(uint)ConstantTable.GetInt(21348)) {
					string styleName=NativeSettings.DispObjApi.DispObjListStyleGet(styleIndex);
					if(styleName==null) {
						break;
					}
					if(styleName.Length==0) {
						break;
					}
					
					styleName=Path.GetFileNameWithoutExtension(styleName);
					
					styleComboBox.Items.Add(styleName);
				}
			}
			
			currentStyle=NativeSettings.ReadNullTerminated(param.Tag);
			styleComboBox.SelectedItem=currentStyle;
			updating = wasUpdating;
		}
		
		void InventoryForm_Load(object sender, EventArgs e) {
		}
		
		/// <summary>
		/// Leaving the name box commits the typed name.
		/// </summary>
		void nameTextBox_Leave(object sender, EventArgs e) {
			CommitChanges();
		}
		
		void nameTextBox_KeyDown(object sender, KeyEventArgs e) {
			// For the three table key codes the name is committed and SuppressKeyPress is set from
			// a table value.
			if((int)e.KeyCode==ConstantTable.GetInt(21356) || 
				(int)e.KeyCode==ConstantTable.GetInt(21360) || 
				(int)e.KeyCode==ConstantTable.GetInt(21364)
				) {
				CommitChanges();
				e.SuppressKeyPress = ConstantTable.GetInt(21368)!=0;
			}
		}
		
		/// <summary>
		/// The colour is updated before the updating check, so it also follows programmatic changes
		/// made during ShowObject. A user change commits and then refreshes the host's object list
		/// with a table id.
		/// </summary>
		void activeCheckBox_CheckedChanged(object sender, EventArgs e) {
			if(activeCheckBox.Checked) {
				activeCheckBox.ForeColor = SystemColors.ControlText;
			} else {
				activeCheckBox.ForeColor = Color.Red;
			}
			
			if(updating) {
				return;
			}
			
			CommitChanges();
			host.RefreshObjectList((uint)ConstantTable.GetInt(21372)); 
		}
		
		/// <summary>
		/// The first entry asks for a style file: a cancel result or an empty name stops here with
		/// no undo point and no import. Any other entry is turned into a path in the style folder
		/// plus the extension string. The dirty flag, undo point and import follow, then
		/// ApplyChanges writes the other fields and the parent's panels are refreshed.
		/// </summary>
		void styleComboBox_SelectedIndexChanged(object sender, EventArgs e) {
			if(updating) {
				return;
			}
			
			string stylePath="";
			if(styleComboBox.SelectedItem!=null) {
				stylePath=styleComboBox.SelectedItem.ToString();
			}
			
			if(stylePath == StringTable.Get(36450)) {
				openFileDialog.Title = StringTable.Get(36473);
				openFileDialog.Filter = StringTable.Get(36534);
				
				openFileDialog.FilterIndex = ConstantTable.GetInt(21376);
				
				if(currentStyle.Length>ConstantTable.GetInt(21380)) {
					openFileDialog.FileName = string.Concat(currentStyle,StringTable.Get(36607));
				} else {
					openFileDialog.FileName = "";
				}
				openFileDialog.Multiselect = ConstantTable.GetInt(21384)!=0;
				openFileDialog.CheckFileExists = ConstantTable.GetInt(21388)!=0;
				openFileDialog.InitialDirectory = AppStartup.EnsureDataFolder(styleFolder);
				if((int)openFileDialog.ShowDialog()==ConstantTable.GetInt(21392) || openFileDialog.FileName.Length==0) {
				  return;
				} 
				
				stylePath = openFileDialog.FileName; 
			} else {
				stylePath = Path.Combine(AppStartup.EnsureDataFolder(styleFolder),string.Concat(stylePath,StringTable.Get(36607)));
			}

			host.IsDirty = ConstantTable.GetInt(21396)!=0;
			
			NativeSettings.ProjectApi.ProjectSetUndoPoint();
			Cursor.Current = Cursors.WaitCursor;
		  	// The wait cursor is shown only while the native import runs.
		  	int importResult=NativeSettings.DispObjApi.DispObjImportStyle(objectId,stylePath,importFlags);
			Cursor.Current = Cursors.Default;
			if(importResult!=0) {
				NativeSettings.MessageApi.MessageDisplayLast();
			}

			ApplyChanges();
			parentView.RefreshObjectPanels();
		}

		/// <summary>
		/// Exports the object's style to the chosen file, defaulting to the current style name in
		/// the style folder, and then refreshes the style list and selection.
		/// </summary>
		void saveStyleButton_Click(object sender, EventArgs e) {
			saveFileDialog.Title = StringTable.Get(36616);
			saveFileDialog.Filter=StringTable.Get(36534);
			
			saveFileDialog.FilterIndex = ConstantTable.GetInt(21400);
			
			if(currentStyle.Length>ConstantTable.GetInt(21404)) {
				saveFileDialog.FileName = string.Concat(currentStyle,StringTable.Get(36607));
			} else {
				saveFileDialog.FileName = "";
			}
			saveFileDialog.DefaultExt = StringTable.Get(36607);
			saveFileDialog.InitialDirectory = AppStartup.EnsureDataFolder(styleFolder);
			
			if((int)saveFileDialog.ShowDialog()==ConstantTable.GetInt(21408) || saveFileDialog.FileName.Length==0) {
				return;
			}
			
			int exportResult=NativeSettings.DispObjApi.DispObjExportStyle(objectId,saveFileDialog.FileName);
			
			if(exportResult!=0) {
				NativeSettings.MessageApi.MessageDisplayLast();
			}
			
			RefreshStyles(ConstantTable.GetInt(21412)!=0);
		}

		/// <summary>
		/// Commits the new input through CommitChanges, which stores it as an index via InputFind,
		/// and then refreshes the parent's panels.
		/// </summary>
		void inputComboBox_SelectedIndexChanged(object sender, EventArgs e) {
			if(updating) {
				return;
			}
			
			CommitChanges();
			parentView.RefreshObjectPanels();
		}
		
		/// <summary>
		/// Opens the host's settings for the stored input index, read fresh from the struct rather
		/// than from the combo.
		/// </summary>
		void inputSettingsButton_Click(object sender, EventArgs e) {
			IntPtr handle=NativeSettings.DispObjApi.DispObjGet(objectId);
			if(handle == (IntPtr)ConstantTable.GetInt(21416)) {
				if((int)objectId != ConstantTable.GetInt(21420)) {
					NativeSettings.MessageApi.MessageDisplayLast();
				}
				return;
			}
			DispObjParam param=(DispObjParam)Marshal.PtrToStructure(handle, typeof(DispObjParam));
			host.ShowInputSettings(param.Selected);
			parentView.RefreshObjectPanels();
		}
		
		/// <summary>
		/// Adds a change point at a time the user types, defaulting to the current playhead. A time
		/// at or before the start of the table-indexed point is refused with a message. After the
		/// add, the last native message is shown unconditionally; a table sentinel index means
		/// nothing was added. Otherwise the new point becomes current, the playhead moves to its
		/// start and the form is reloaded.
		/// </summary>
		void addDurationButton_Click(object sender, EventArgs e) {
			NativeSettings.MainPreviewApi.MainPreviewStop();
			host.TakePlayheadFromPreview();
			
			bool canceled = ConstantTable.GetInt(21424)!=0;
			string enteredText = host.ShowInputDialog(StringTable.Get(10435),
									StringTable.Get(36677),
									StringTable.Get(10630),
									NativeSettings.TimeConvertApi.TimeSecondsToString(host.PlayheadTime),
									(InputDialog.InputKind)ConstantTable.GetInt(21428),
									ref canceled);
		
		    if(canceled) {
				return;
			}
			
			float seconds=NativeSettings.TimeConvertApi.TimeStringToSeconds(enteredText);
		
			if(seconds<=NativeSettings.TimelineDispObjApi.TimelineDispObjGetStart(objectId,(uint)ConstantTable.GetInt(21432))) {
				MessageBox.Show(StringTable.Get(10669),
								StringTable.Get(10589),
								(MessageBoxButtons)ConstantTable.GetInt(21436),
								(MessageBoxIcon)ConstantTable.GetInt(21440));
				return;
			}
			
			host.IsDirty = ConstantTable.GetInt(21444)!=0;
			
			NativeSettings.ProjectApi.ProjectSetUndoPoint();
			
			uint newIndex = NativeSettings.TimelineDispObjApi.TimelineDispObjAdd(objectId,seconds);

			NativeSettings.MessageApi.MessageDisplayLast();
			
			if((int)newIndex==ConstantTable.GetInt(21448)) {
				return;
			}
			
			durationIndex=newIndex;
			host.PlayheadTime = NativeSettings.TimelineDispObjApi.TimelineDispObjGetStart(objectId,durationIndex);
			
			ApplyChanges();
			
			ShowObject(objectId);
		}
		
		/// <summary>
		/// Removes the current change point after confirmation. Removal is refused when
		/// durationIndex equals the table value. On success the object is written back and re-shown
		/// through the parent view.
		/// </summary>
		void removeDurationButton_Click(object sender, EventArgs e) {
			if((int)durationIndex == ConstantTable.GetInt(21452)) {
				MessageBox.Show(StringTable.Get(36718), 
								StringTable.Get(36809),
								(MessageBoxButtons)ConstantTable.GetInt(21456),
								(MessageBoxIcon)ConstantTable.GetInt(21460));
				return;
			}
			
			NativeSettings.MainPreviewApi.MainPreviewStop();
			host.TakePlayheadFromPreview();
			
			DialogResult answer = 
				MessageBox.Show(StringTable.Get(36856), 
								StringTable.Get(12038),
								(MessageBoxButtons)ConstantTable.GetInt(21464),
								(MessageBoxIcon)ConstantTable.GetInt(21468));
			if((int)answer!=ConstantTable.GetInt(21472)) {
				return;
			}

			host.IsDirty = ConstantTable.GetInt(21476)!=0;

			NativeSettings.ProjectApi.ProjectSetUndoPoint();
			
			if(NativeSettings.TimelineDispObjApi.TimelineDispObjRemove(objectId,durationIndex)!=0) {
				NativeSettings.MessageApi.MessageDisplayLast();
			}

			ApplyChanges();
			parentView.ShowDisplayObject(objectId);
		}
		
		/// <summary>
		/// Turns the selected entry back into a change-point index: the start text is cut from a
		/// fixed position and length of the entry and parsed, and the last point whose start is at
		/// or before it wins. Text shorter than the table length keeps the table default index.
		/// Selecting the entry that is already current changes nothing; otherwise the playhead
		/// jumps to the new point's start.
		/// </summary>
		void durationComboBox_SelectedIndexChanged(object sender, EventArgs e) {
			if(updating) {
				return;
			}
			host.TakePlayheadFromPreview();
			
			string selectedText="";
			if(durationComboBox.SelectedItem!=null) {
				selectedText=durationComboBox.SelectedItem.ToString();
			}
			
			uint newIndex=(uint)ConstantTable.GetInt(21480);
			if(selectedText.Length>=ConstantTable.GetInt(21484)) {
				string startText=selectedText.Substring(ConstantTable.GetInt(21488),ConstantTable.GetInt(21492));
				float start=NativeSettings.TimeConvertApi.TimeStringToSeconds(startText);
				for(uint count=NativeSettings.TimelineDispObjApi.TimelineDispObjGetCount(objectId), index=(uint)ConstantTable.GetInt(21496);index<count;index+=(uint)ConstantTable.GetInt(21500)) {
					if(start>=NativeSettings.TimelineDispObjApi.TimelineDispObjGetStart(objectId,index)) {
						newIndex=index;
					}
				}
			}
			
			if(durationIndex==newIndex) {
				return;
			}

			durationIndex=newIndex;

			NativeSettings.MainPreviewApi.MainPreviewStop();
			host.PlayheadTime = NativeSettings.TimelineDispObjApi.TimelineDispObjGetStart(objectId,durationIndex);

			ApplyChanges();
			parentView.ShowDisplayObject(objectId);
		}

		/// <summary>
		/// Opens the flag dialog for the current object and change point, with an undo point set
		/// beforehand. On the table result the playhead either follows the preview, if the dialog
		/// overwrote change points, or returns to the original point's start.
		/// </summary>
		void flagsLabel_Click(object sender, EventArgs e) {
			uint originalObjectId=objectId;
			uint originalDurationIndex=durationIndex;
				
			NativeSettings.MainPreviewApi.MainPreviewStop();
			
			host.IsDirty = ConstantTable.GetInt(21504)!=0;
			
			NativeSettings.ProjectApi.ProjectSetUndoPoint();
			
			FlagSelectionDialog dialog=new FlagSelectionDialog();
			
			AddOwnedForm(dialog);
			dialog.Configure(originalObjectId,originalDurationIndex);
			DialogResult result=dialog.ShowDialog();
			
			if((int)result==ConstantTable.GetInt(21508)) {
				if(dialog.TimeChanged) {
					if(dialog.ChangePointsOverwritten) {
						host.TakePlayheadFromPreview();
					} else {
						host.PlayheadTime = NativeSettings.TimelineDispObjApi.TimelineDispObjGetStart(originalObjectId,originalDurationIndex);
					}
				}
				
				host.RefreshPreview();
				
				uint previousObjectId=objectId;
				// objectId is reset before ShowObject(previousObjectId), so ShowObject's id
				// comparison runs against the reset value instead of the current id.
				objectId=(uint)ConstantTable.GetInt(21512);
				ShowObject(previousObjectId);
			}
			dialog.Dispose();
		}
		
		/// <summary>
		/// Commits pending edits before the modal bitmap editor opens, so the editor starts from
		/// the latest stored state; the object is written back again after the editor closes.
		/// </summary>
		void bitmapButton_Click(object sender, EventArgs e) {
			NativeSettings.MainPreviewApi.MainPreviewStop();
			CommitChanges();
			
			NativeSettings.ProjectApi.ProjectSetUndoPoint();
			MainForm4 bitmapEditor=new MainForm4();
			bitmapEditor.SetObject(objectId);
			bitmapEditor.ShowDialog();
			bitmapEditor.Dispose();
			
			host.IsDirty = ConstantTable.GetInt(21516)!=0;
			
			ApplyChanges();
		}

		/// <summary>
		/// Disposes the designer container, which owns the tool tip created with it.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components!=null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates the controls, sets their layout from the tables and wires every handler. Layout
		/// is suspended until all controls are added.
		/// </summary>
		void InitializeComponent() {
			this.components = new Container();
			this.nameLabel = new Label();
			this.inputLabel = new Label();
			this.typeCaptionLabel = new Label();
			this.inputComboBox = new ComboBox();
			this.nameTextBox = new TextBox();
			this.toolTip = new ToolTip(this.components);
			this.activeCheckBox = new CheckBox();
			this.inputSettingsButton = new Button();
			this.saveStyleButton = new Button();
			this.styleComboBox = new ComboBox();
			this.flagsLabel = new Label();
			this.durationComboBox = new ComboBox();
			this.addDurationButton = new Button();
			this.removeDurationButton = new Button();
			this.bitmapButton = new Button();
			this.typeLabel = new Label();
			this.styleLabel = new Label();
			this.openFileDialog = new OpenFileDialog();
			this.saveFileDialog = new SaveFileDialog();
			this.SuspendLayout();
			// 
			// nameLabel
			// 
			this.nameLabel.Location = new Point(ConstantTable.GetInt(21520), ConstantTable.GetInt(21524));
			this.nameLabel.Name = StringTable.Get(37000);
			this.nameLabel.Size = new Size(ConstantTable.GetInt(21528), ConstantTable.GetInt(21532));
			this.nameLabel.TabIndex = ConstantTable.GetInt(21536);
			this.nameLabel.Text = StringTable.Get(37015);
			this.nameLabel.TextAlign = (ContentAlignment)ConstantTable.GetInt(21540);
			// 
			// inputLabel
			// 
			this.inputLabel.Location = new Point(ConstantTable.GetInt(21544), ConstantTable.GetInt(21548));
			this.inputLabel.Name = StringTable.Get(30442);
			this.inputLabel.Size = new Size(ConstantTable.GetInt(21552), ConstantTable.GetInt(21556));
			this.inputLabel.TabIndex = ConstantTable.GetInt(21560);
			this.inputLabel.Text = StringTable.Get(37028);
			this.inputLabel.TextAlign = (ContentAlignment)ConstantTable.GetInt(21564);
			// 
			// typeCaptionLabel
			// 
			this.typeCaptionLabel.Location = new Point(ConstantTable.GetInt(21568), ConstantTable.GetInt(21572));
			this.typeCaptionLabel.Name = StringTable.Get(37041);
			this.typeCaptionLabel.Size = new Size(ConstantTable.GetInt(21576), ConstantTable.GetInt(21580));
			this.typeCaptionLabel.TabIndex = ConstantTable.GetInt(21584);
			this.typeCaptionLabel.Text = StringTable.Get(37066);
			this.typeCaptionLabel.TextAlign = (ContentAlignment)ConstantTable.GetInt(21588);
			// 
			// inputComboBox
			//
			this.inputComboBox.DropDownStyle=(ComboBoxStyle)ConstantTable.GetInt(21592);  
			this.inputComboBox.Font=new System.Drawing.Font(StringTable.Get(2300),ConstantTable.GetFloat(21596),(FontStyle)ConstantTable.GetInt(21600),(GraphicsUnit)ConstantTable.GetInt(21604),(byte)ConstantTable.GetInt(21608));
			this.inputComboBox.FormattingEnabled=ConstantTable.GetInt(21612)!=0;
			this.inputComboBox.Items.AddRange(new object[]{StringTable.Get(15880)});   
			this.inputComboBox.Location=new Point(ConstantTable.GetInt(21624),ConstantTable.GetInt(21628));
			this.inputComboBox.Name=StringTable.Get(30417);
			this.inputComboBox.Size=new Size(ConstantTable.GetInt(21632),ConstantTable.GetInt(21636)); 
			this.inputComboBox.Sorted=ConstantTable.GetInt(21640)!=0;
			this.inputComboBox.TabIndex=ConstantTable.GetInt(21644);
			this.toolTip.SetToolTip(this.inputComboBox,StringTable.Get(37077));     
			this.inputComboBox.SelectedIndexChanged+=new EventHandler(inputComboBox_SelectedIndexChanged);
			// 
			// nameTextBox
			//
			this.nameTextBox.Location=new Point(ConstantTable.GetInt(21648),ConstantTable.GetInt(21652));
			this.nameTextBox.MaxLength=ConstantTable.GetInt(21656);
			this.nameTextBox.Name=StringTable.Get(37166);
			this.nameTextBox.Size=new Size(ConstantTable.GetInt(21660),ConstantTable.GetInt(21664)); 
			this.nameTextBox.TabIndex=ConstantTable.GetInt(21668);
			this.nameTextBox.Text=StringTable.Get(37181);
			this.toolTip.SetToolTip(this.nameTextBox,StringTable.Get(37222));
			this.nameTextBox.KeyDown+=new KeyEventHandler(nameTextBox_KeyDown);
			this.nameTextBox.Leave+=new EventHandler(nameTextBox_Leave);
			// 
			// activeCheckBox
			// 
			this.activeCheckBox.AutoSize=ConstantTable.GetInt(21672)!=0;
			this.activeCheckBox.Checked=ConstantTable.GetInt(21676)!=0;
			this.activeCheckBox.CheckState=(CheckState)ConstantTable.GetInt(21680);
			this.activeCheckBox.Location=new Point(ConstantTable.GetInt(21684),ConstantTable.GetInt(21688));
			this.activeCheckBox.Name=StringTable.Get(9520);
			this.activeCheckBox.Size=new Size(ConstantTable.GetInt(21692),ConstantTable.GetInt(21696)); 
			this.activeCheckBox.TabIndex=ConstantTable.GetInt(21700);
			this.activeCheckBox.Text=StringTable.Get(37279);
			this.toolTip.SetToolTip(this.activeCheckBox,StringTable.Get(37292));
			this.activeCheckBox.UseVisualStyleBackColor=ConstantTable.GetInt(21704)!=0;
			this.activeCheckBox.CheckedChanged+=new EventHandler(activeCheckBox_CheckedChanged);
			// 
			// inputSettingsButton
			// 
			this.inputSettingsButton.Font=new System.Drawing.Font(StringTable.Get(2300),ConstantTable.GetFloat(21708),(FontStyle)ConstantTable.GetInt(21712),(GraphicsUnit)ConstantTable.GetInt(21716),(byte)ConstantTable.GetInt(21720));
			this.inputSettingsButton.Location=new Point(ConstantTable.GetInt(21724),ConstantTable.GetInt(21728));
			this.inputSettingsButton.Name=StringTable.Get(37367);
			this.inputSettingsButton.Size=new Size(ConstantTable.GetInt(21732),ConstantTable.GetInt(21736)); 
			this.inputSettingsButton.TabIndex=ConstantTable.GetInt(21740);
			this.inputSettingsButton.Text=StringTable.Get(37392);
			this.toolTip.SetToolTip(this.inputSettingsButton,StringTable.Get(37403));
			this.inputSettingsButton.UseVisualStyleBackColor=ConstantTable.GetInt(21744)!=0;
			this.inputSettingsButton.Click+=new EventHandler(inputSettingsButton_Click);
			// 
			// saveStyleButton
			// 
			this.saveStyleButton.Location=new Point(ConstantTable.GetInt(21748),ConstantTable.GetInt(21752));
			this.saveStyleButton.Name=StringTable.Get(37470);
			this.saveStyleButton.Size=new Size(ConstantTable.GetInt(21756),ConstantTable.GetInt(21760)); 
			this.saveStyleButton.TabIndex=ConstantTable.GetInt(21764);
			this.saveStyleButton.Text=StringTable.Get(1934);
			this.toolTip.SetToolTip(this.saveStyleButton,StringTable.Get(37499));
			this.saveStyleButton.UseVisualStyleBackColor=ConstantTable.GetInt(21768)!=0;
			this.saveStyleButton.Click+=new EventHandler(saveStyleButton_Click);
			// 
			// styleComboBox
			// 
			this.styleComboBox.DropDownStyle=(ComboBoxStyle)ConstantTable.GetInt(21772);  
			this.styleComboBox.FormattingEnabled=ConstantTable.GetInt(21776)!=0;
			this.styleComboBox.Location=new Point(ConstantTable.GetInt(21780),ConstantTable.GetInt(21784));
			this.styleComboBox.Name=StringTable.Get(37592);
			this.styleComboBox.Size=new Size(ConstantTable.GetInt(21788),ConstantTable.GetInt(21792)); 
			this.styleComboBox.TabIndex=ConstantTable.GetInt(21796);
			this.toolTip.SetToolTip(this.styleComboBox,StringTable.Get(37609));     
			this.styleComboBox.SelectedIndexChanged+=new EventHandler(styleComboBox_SelectedIndexChanged);
			// 
			// flagsLabel
			// 
			this.flagsLabel.Cursor=Cursors.Hand;
			this.flagsLabel.Location=new Point(ConstantTable.GetInt(21800),ConstantTable.GetInt(21804));
			this.flagsLabel.Name=StringTable.Get(37686);
			this.flagsLabel.Size=new Size(ConstantTable.GetInt(21808),ConstantTable.GetInt(21812)); 
			this.flagsLabel.TabIndex=ConstantTable.GetInt(21816);
			this.flagsLabel.Text=StringTable.Get(37707);
			this.flagsLabel.TextAlign=(ContentAlignment)ConstantTable.GetInt(21820);
			this.toolTip.SetToolTip(this.flagsLabel,StringTable.Get(37718));
			this.flagsLabel.Click+=new EventHandler(flagsLabel_Click);
			// 
			// durationComboBox
			// 
			this.durationComboBox.DropDownStyle=(ComboBoxStyle)ConstantTable.GetInt(21824);  
			this.durationComboBox.FormattingEnabled=ConstantTable.GetInt(21828)!=0;
			this.durationComboBox.Location=new Point(ConstantTable.GetInt(21832),ConstantTable.GetInt(21836));
			this.durationComboBox.Name=StringTable.Get(37795);
			this.durationComboBox.Size=new Size(ConstantTable.GetInt(21840),ConstantTable.GetInt(21844)); 
			this.durationComboBox.TabIndex=ConstantTable.GetInt(21848);
			this.toolTip.SetToolTip(this.durationComboBox,StringTable.Get(37816));
			this.durationComboBox.SelectedIndexChanged+=new EventHandler(durationComboBox_SelectedIndexChanged);
			// 
			// addDurationButton
			// 
			this.addDurationButton.Location=new Point(ConstantTable.GetInt(21852),ConstantTable.GetInt(21856));
			this.addDurationButton.Name=StringTable.Get(12895);
			this.addDurationButton.Size=new Size(ConstantTable.GetInt(21860),ConstantTable.GetInt(21864)); 
			this.addDurationButton.TabIndex=ConstantTable.GetInt(21868);
			this.addDurationButton.Text=StringTable.Get(37909);
			this.toolTip.SetToolTip(this.addDurationButton,StringTable.Get(37916));
			this.addDurationButton.UseVisualStyleBackColor=ConstantTable.GetInt(21872)!=0;
			this.addDurationButton.Click+=new EventHandler(addDurationButton_Click);
			// 
			// removeDurationButton
			// 
			this.removeDurationButton.Font=new System.Drawing.Font(StringTable.Get(2300),ConstantTable.GetFloat(21876),(FontStyle)ConstantTable.GetInt(21880),(GraphicsUnit)ConstantTable.GetInt(21884),(byte)ConstantTable.GetInt(21888));
			this.removeDurationButton.ForeColor=SystemColors.ControlText;
			this.removeDurationButton.Location=new Point(ConstantTable.GetInt(21892),ConstantTable.GetInt(21896));
			this.removeDurationButton.Name=StringTable.Get(13137);
			this.removeDurationButton.Size=new Size(ConstantTable.GetInt(21900),ConstantTable.GetInt(21904)); 
			this.removeDurationButton.TabIndex=ConstantTable.GetInt(21908);
			this.removeDurationButton.Text=StringTable.Get(38019);
			this.toolTip.SetToolTip(this.removeDurationButton,StringTable.Get(38022));
			this.removeDurationButton.UseVisualStyleBackColor=ConstantTable.GetInt(21912)!=0;
			this.removeDurationButton.Click+=new EventHandler(removeDurationButton_Click);
			// 
			// bitmapButton
			// 
			this.bitmapButton.Image=LocalizedResources.Image___24;
			this.bitmapButton.Location=new Point(ConstantTable.GetInt(21916),ConstantTable.GetInt(21920));
			this.bitmapButton.Name=StringTable.Get(38127);
			this.bitmapButton.Size=new Size(ConstantTable.GetInt(21924),ConstantTable.GetInt(21928)); 
			this.bitmapButton.TabIndex=ConstantTable.GetInt(21932);
			this.toolTip.SetToolTip(this.bitmapButton,StringTable.Get(38154));
			this.bitmapButton.UseVisualStyleBackColor=ConstantTable.GetInt(21936)!=0;
			this.bitmapButton.Visible=ConstantTable.GetInt(21940)!=0;
			this.bitmapButton.Click+=new EventHandler(bitmapButton_Click);
			// 
			// typeLabel
			// 
			this.typeLabel.Location=new Point(ConstantTable.GetInt(21944),ConstantTable.GetInt(21948));
			this.typeLabel.Name=StringTable.Get(38225);
			this.typeLabel.Size=new Size(ConstantTable.GetInt(21952),ConstantTable.GetInt(21956)); 
			this.typeLabel.TabIndex=ConstantTable.GetInt(21960);
			this.typeLabel.Text=StringTable.Get(719);
			// 
			// styleLabel
			// 
			this.styleLabel.Location=new Point(ConstantTable.GetInt(21964),ConstantTable.GetInt(21968));
			this.styleLabel.Name=StringTable.Get(38240);
			this.styleLabel.Size=new Size(ConstantTable.GetInt(21972),ConstantTable.GetInt(21976)); 
			this.styleLabel.TabIndex=ConstantTable.GetInt(21980);
			this.styleLabel.Text=StringTable.Get(38257);
			this.styleLabel.TextAlign=(ContentAlignment)ConstantTable.GetInt(21984);
			//
			// InventoryForm
			// 
			this.AutoScaleDimensions=new SizeF(ConstantTable.GetFloat(21988),ConstantTable.GetFloat(21992)); 
			this.AutoScaleMode=(System.Windows.Forms.AutoScaleMode)ConstantTable.GetInt(21996);
			this.ClientSize=new Size(ConstantTable.GetInt(22000),ConstantTable.GetInt(22004));
			this.ControlBox=ConstantTable.GetInt(22008)!=0;
			this.Controls.Add(this.bitmapButton);
			this.Controls.Add(this.removeDurationButton);
			this.Controls.Add(this.addDurationButton);
			this.Controls.Add(this.durationComboBox);
			this.Controls.Add(this.flagsLabel);
			this.Controls.Add(this.styleComboBox);
			this.Controls.Add(this.saveStyleButton);
			this.Controls.Add(this.styleLabel);
			this.Controls.Add(this.typeLabel);
			this.Controls.Add(this.inputSettingsButton);
			this.Controls.Add(this.activeCheckBox);
			this.Controls.Add(this.nameTextBox);
			this.Controls.Add(this.inputComboBox);
			this.Controls.Add(this.typeCaptionLabel);
			this.Controls.Add(this.inputLabel);
			this.Controls.Add(this.nameLabel);
			this.FormBorderStyle=(System.Windows.Forms.FormBorderStyle)ConstantTable.GetInt(22012);
			this.MaximizeBox=ConstantTable.GetInt(22016)!=0;
			this.MinimizeBox=ConstantTable.GetInt(22020)!=0;
			this.Name=StringTable.Get(38270);
			this.ShowIcon=ConstantTable.GetInt(22024)!=0;
			this.ShowInTaskbar=ConstantTable.GetInt(22028)!=0;
			this.StartPosition=(FormStartPosition)ConstantTable.GetInt(22032);
			this.Text=StringTable.Get(38305);
			this.Load+=new EventHandler(InventoryForm_Load);
			this.ResumeLayout(ConstantTable.GetInt(22036)!=0);
			this.PerformLayout();

		}
	}
}
