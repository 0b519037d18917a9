/*
 * Shows and edits one change point of a display object's timeline: the start time of the change at
 * changeIndex and a bitmask of flags, shown as thirteen check boxes. Configure must run before the
 * dialog is used, because it fills the labels, the time box and the boxes, and it sets the
 * neighbouring indices and times that UpdateDistances and buttonOk_Click read later. Typing in the
 * time box recomputes the distances to the neighbouring change points. OK writes the time and then
 * the rebuilt bitmask through TimelineDispObjApi, and both buttons end by setting DialogResult and
 * hiding the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    public class FlagSelectionDialog : Form
    {
        /// <summary>
        /// Reset in Configure and at the start of buttonOk_Click, then set only after the user
        /// answers a confirmation about moving the time past a neighbouring change point; callers
        /// read it after the dialog closes.
        /// </summary>
        public bool ChangePointsOverwritten;
        /// <summary>
        /// Set in buttonOk_Click as soon as the typed time differs from the stored start, before
        /// any confirmation, so an early return from OK leaves it as set there.
        /// </summary>
        public bool TimeChanged;
        /// <summary>
        /// Configure sets this at its start and again at its end; textBoxTime_TextChanged skips
        /// UpdateDistances whenever it is true.
        /// </summary>
        private bool isInitializing;
        /// <summary>
        /// The start time of the preceding change point, which Configure fills; UpdateDistances and
        /// buttonOk_Click treat it as an exclusive lower bound.
        /// </summary>
        private float previousTime;
        /// <summary>
        /// The start of the following change point, or the project length when no later change
        /// point exists; both readers treat it as an exclusive upper bound.
        /// </summary>
        private float nextTime;
        private uint nextIndex;
        private IContainer components;
        private Label labelTime;
        private TextBox textBoxTime;
        private Button buttonOk;
        private Button buttonCancel;
        private GroupBox groupBoxFlags;
        private CheckBox checkBoxFlag0;
        private CheckBox checkBoxFlag1;
        private CheckBox checkBoxFlag2;
        private CheckBox checkBoxFlag3;
        private CheckBox checkBoxFlag4;
        private CheckBox checkBoxFlag5;
        private CheckBox checkBoxFlag6;
        private CheckBox checkBoxFlag7;
        private CheckBox checkBoxFlag8;
        private CheckBox checkBoxFlag9;
        private CheckBox checkBoxFlag10;
        private CheckBox checkBoxFlag11;
        private CheckBox checkBoxFlag12;
        private Label labelPreviousCaption;
        private Label labelPreviousSymbol;
        private Label labelNextCaption;
        private Label labelNextSymbol;
        private Label labelCurrentSymbol;
        private Label labelPreviousTime;
        private Label labelNextTime;
        private Label labelToPrevious;
        private Label labelToNext;
        private Label labelObject;
        /// <summary>
        /// These initializers only hold until Configure overwrites objectId and changeIndex with
        /// its arguments and recomputes previousIndex.
        /// </summary>
        private uint objectId = (uint)ConstantTable.GetInt(3540);
        private uint changeIndex = (uint)ConstantTable.GetInt(3544);
        private uint previousIndex = (uint)ConstantTable.GetInt(3548);

        public FlagSelectionDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the state for one change point; the controls created by InitializeComponent must
        /// already exist, since every step writes to them.
        /// </summary>
        public void Configure(uint objectId, uint changeIndex)
        {
            ChangePointsOverwritten = ConstantTable.GetInt(2200) != 0;
            TimeChanged = ConstantTable.GetInt(2204) != 0;
            this.objectId = objectId;
            this.changeIndex = changeIndex;
            isInitializing = ConstantTable.GetInt(2208) != 0;

            uint objectType = NativeSettings.DispObjApi.DispObjGetType(this.objectId);
            // The object label is built in two passes: first the object's name wrapped in fixed
            // strings, then its type description appended.
            labelObject.Text = string.Concat(StringTable.Get(7716), NativeSettings.DispObjApi.DispObjGetName(this.objectId), StringTable.Get(7733));
            labelObject.Text = string.Concat(labelObject.Text, StringTable.Get(7736), NativeSettings.DispObjApi.GetTypeDescription(objectType));

            previousTime = ConstantTable.GetFloat(2212);
            previousIndex = (uint)ConstantTable.GetInt(2216);
            // uint subtraction wraps instead of going negative, so the step back is taken only
            // when changeIndex exceeds the table threshold.
            if (this.changeIndex > (uint)ConstantTable.GetInt(2220))
            {
                previousIndex = this.changeIndex - (uint)ConstantTable.GetInt(2224);
            }
            previousTime = NativeSettings.TimelineDispObjApi.TimelineDispObjGetStart(this.objectId, previousIndex);
            // For the change index matched here, the previous-time label shows a fixed string
            // instead of a formatted time, though previousTime is still fetched above.
            if ((int)this.changeIndex == ConstantTable.GetInt(2228))
            {
                labelPreviousTime.Text = StringTable.Get(7749);
            }
            else
            {
                labelPreviousTime.Text = NativeSettings.TimeConvertApi.TimeSecondsToString(previousTime);
            }

            nextTime = ConstantTable.GetFloat(2232);
            nextIndex = (uint)ConstantTable.GetInt(2236);
            if ((int)this.changeIndex != ConstantTable.GetInt(2240))
            {
                nextIndex = this.changeIndex + (uint)ConstantTable.GetInt(2244);
            }
            // An index at or beyond the object's change count means there is no later change
            // point, so the upper bound falls back to the project length.
            if (nextIndex >= NativeSettings.TimelineDispObjApi.TimelineDispObjGetCount(this.objectId))
            {
                nextIndex = (uint)ConstantTable.GetInt(2248);
                nextTime = NativeSettings.ProjectApi.ProjectGetLength((uint)ConstantTable.GetInt(2252));
                labelNextTime.Text = StringTable.Get(7756);
            }
            else
            {
                nextTime = NativeSettings.TimelineDispObjApi.TimelineDispObjGetStart(this.objectId, nextIndex);
                labelNextTime.Text = NativeSettings.TimeConvertApi.TimeSecondsToString(nextTime);
            }

            // Setting Text raises TextChanged, which isInitializing suppresses; UpdateDistances
            // runs once explicitly at the end instead.
            textBoxTime.Text = NativeSettings.TimeConvertApi.TimeSecondsToString(NativeSettings.TimelineDispObjApi.TimelineDispObjGetStart(this.objectId, this.changeIndex));

            // The array gives the loop one index per check box, so Enabled and Checked are reset
            // uniformly before the stored bits are applied.
            CheckBox[] checkBoxes = new CheckBox[ConstantTable.GetInt(2256)];
            checkBoxes[ConstantTable.GetInt(2260)] = checkBoxFlag0;
            checkBoxes[ConstantTable.GetInt(2264)] = checkBoxFlag1;
            checkBoxes[ConstantTable.GetInt(2268)] = checkBoxFlag2;
            checkBoxes[ConstantTable.GetInt(2272)] = checkBoxFlag3;
            checkBoxes[ConstantTable.GetInt(2276)] = checkBoxFlag4;
            checkBoxes[ConstantTable.GetInt(2280)] = checkBoxFlag5;
            checkBoxes[ConstantTable.GetInt(2284)] = checkBoxFlag6;
            checkBoxes[ConstantTable.GetInt(2288)] = checkBoxFlag7;
            checkBoxes[ConstantTable.GetInt(2292)] = checkBoxFlag8;
            checkBoxes[ConstantTable.GetInt(2296)] = checkBoxFlag9;
            checkBoxes[ConstantTable.GetInt(2300)] = checkBoxFlag10;
            checkBoxes[ConstantTable.GetInt(2304)] = checkBoxFlag11;
            checkBoxes[ConstantTable.GetInt(2308)] = checkBoxFlag12;

            for (int i = ConstantTable.GetInt(2312); i < checkBoxes.Length; i += ConstantTable.GetInt(2336))
            {
                CheckBox checkBox = checkBoxes[i];
                if ((int)this.changeIndex == ConstantTable.GetInt(2316))
                {
                    checkBox.Enabled = ConstantTable.GetInt(2320) != 0;
                    checkBox.Checked = ConstantTable.GetInt(2324) != 0;
                }
                else
                {
                    checkBox.Enabled = ConstantTable.GetInt(2328) != 0;
                    checkBox.Checked = ConstantTable.GetInt(2332) != 0;
                }
            }

            // Each box is then set from its own bit: a box's Checked is overwritten only when the
            // change mask ANDed with that box's mask exceeds the threshold, otherwise the loop's
            // default stays.
            uint changes = (uint)NativeSettings.TimelineDispObjApi.TimelineDispObjGetChanged(this.objectId, this.changeIndex);
            if ((changes & (uint)ConstantTable.GetInt(2340)) > (uint)ConstantTable.GetInt(2344))
                checkBoxFlag0.Checked = ConstantTable.GetInt(2348) != 0;
            if ((changes & (uint)ConstantTable.GetInt(2352)) > (uint)ConstantTable.GetInt(2356))
                checkBoxFlag1.Checked = ConstantTable.GetInt(2360) != 0;
            if ((changes & (uint)ConstantTable.GetInt(2364)) > (uint)ConstantTable.GetInt(2368))
                checkBoxFlag2.Checked = ConstantTable.GetInt(2372) != 0;
            if ((changes & (uint)ConstantTable.GetInt(2376)) > (uint)ConstantTable.GetInt(2380))
                checkBoxFlag3.Checked = ConstantTable.GetInt(2384) != 0;
            if ((changes & (uint)ConstantTable.GetInt(2388)) > (uint)ConstantTable.GetInt(2392))
                checkBoxFlag4.Checked = ConstantTable.GetInt(2396) != 0;
            if ((changes & (uint)ConstantTable.GetInt(2400)) > (uint)ConstantTable.GetInt(2404))
                checkBoxFlag5.Checked = ConstantTable.GetInt(2408) != 0;
            if ((changes & (uint)ConstantTable.GetInt(2412)) > (uint)ConstantTable.GetInt(2416))
                checkBoxFlag6.Checked = ConstantTable.GetInt(2420) != 0;
            if ((changes & (uint)ConstantTable.GetInt(2424)) > (uint)ConstantTable.GetInt(2428))
                checkBoxFlag7.Checked = ConstantTable.GetInt(2432) != 0;
            if ((changes & (uint)ConstantTable.GetInt(2436)) > (uint)ConstantTable.GetInt(2440))
                checkBoxFlag8.Checked = ConstantTable.GetInt(2444) != 0;
            if ((changes & (uint)ConstantTable.GetInt(2448)) > (uint)ConstantTable.GetInt(2452))
                checkBoxFlag9.Checked = ConstantTable.GetInt(2456) != 0;
            if ((changes & (uint)ConstantTable.GetInt(2460)) > (uint)ConstantTable.GetInt(2464))
                checkBoxFlag10.Checked = ConstantTable.GetInt(2468) != 0;
            if ((changes & (uint)ConstantTable.GetInt(2472)) > (uint)ConstantTable.GetInt(2476))
                checkBoxFlag11.Checked = ConstantTable.GetInt(2480) != 0;
            if ((changes & (uint)ConstantTable.GetInt(2484)) > (uint)ConstantTable.GetInt(2488))
                checkBoxFlag12.Checked = ConstantTable.GetInt(2492) != 0;

            UpdateDistances();
            isInitializing = ConstantTable.GetInt(2496) != 0;
        }

        /// <summary>
        /// Parses the typed time and shows its distance to each neighbour; with neighbours at 2.0
        /// and 5.0 and 3.5 typed, time - previousTime and nextTime - time both come out to 1.5
        /// seconds.
        /// </summary>
        private void UpdateDistances()
        {
            float time = NativeSettings.TimeConvertApi.TimeStringToSeconds(textBoxTime.Text);
            bool outOfRange = ConstantTable.GetInt(2500) != 0;
            // The bounds are strict, so a time equal to either neighbour's start counts as out of
            // range and blanks both distance labels.
            if (time <= previousTime || time >= nextTime)
            {
                outOfRange = ConstantTable.GetInt(2504) != 0;
            }

            // The distance to the previous point is also blanked for the special change index,
            // matching the fixed text Configure put in labelPreviousTime.
            if (!outOfRange && (int)changeIndex != ConstantTable.GetInt(2508))
            {
                labelToPrevious.Text = NativeSettings.TimeConvertApi.TimeSecondsToString(time - previousTime);
            }
            else
            {
                labelToPrevious.Text = "";
            }

            if (!outOfRange)
            {
                labelToNext.Text = NativeSettings.TimeConvertApi.TimeSecondsToString(nextTime - time);
                return;
            }
            labelToNext.Text = "";
        }

        private void FlagSelectionDialog_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the help file; setting Cancel stops the form from entering its context-help cursor
        /// mode after the title-bar help button is clicked.
        /// </summary>
        private void FlagSelectionDialog_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            AppStartup.OpenFile(StringTable.Get(7763));
            e.Cancel = true;
        }

        /// <summary>
        /// Only sets the result and hides the form; nothing is written back to the timeline.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = (DialogResult)ConstantTable.GetInt(2512);
            this.Hide();
        }

        /// <summary>
        /// Writes the edited time and flags back in that order; any error or declined confirmation
        /// returns early with the dialog still open.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            float time = NativeSettings.TimeConvertApi.TimeStringToSeconds(textBoxTime.Text);
            // A parsed time below the table minimum is replaced by a fixed value before any
            // comparison.
            if (time < ConstantTable.GetFloat(2516))
            {
                time = ConstantTable.GetFloat(2520);
            }
            TimeChanged = ConstantTable.GetInt(2524) != 0;
            ChangePointsOverwritten = ConstantTable.GetInt(2528) != 0;

            // The time is written only when it differs from the stored start, so pressing OK on an
            // unchanged time updates only the flags.
            if (time != NativeSettings.TimelineDispObjApi.TimelineDispObjGetStart(objectId, changeIndex))
            {
                TimeChanged = ConstantTable.GetInt(2532) != 0;
                DialogResult answer;
                // The forward check runs only when a later change point exists and the new time
                // reaches or passes it; the backward check is an else, so at most one confirmation
                // is asked.
                if ((int)nextIndex != ConstantTable.GetInt(2536) && time >= nextTime)
                {
                    // For this change index the move is refused with a message and no write.
                    if ((int)changeIndex == ConstantTable.GetInt(2540))
                    {
                        MessageBox.Show(StringTable.Get(7808), StringTable.Get(8030), (MessageBoxButtons)ConstantTable.GetInt(2544), (MessageBoxIcon)ConstantTable.GetInt(2548));
                        return;
                    }
                    answer = MessageBox.Show(StringTable.Get(8077), StringTable.Get(8353), (MessageBoxButtons)ConstantTable.GetInt(2552), (MessageBoxIcon)ConstantTable.GetInt(2556));
                    // Any answer other than the accepting one abandons the OK entirely, leaving
                    // the dialog open.
                    if ((int)answer != ConstantTable.GetInt(2560))
                    {
                        return;
                    }
                    ChangePointsOverwritten = ConstantTable.GetInt(2564) != 0;
                }
                else if ((int)changeIndex != ConstantTable.GetInt(2568) && time <= previousTime)
                {
                    if ((int)previousIndex == ConstantTable.GetInt(2572))
                    {
                        MessageBox.Show(StringTable.Get(8414), StringTable.Get(8030), (MessageBoxButtons)ConstantTable.GetInt(2576), (MessageBoxIcon)ConstantTable.GetInt(2580));
                        return;
                    }
                    answer = MessageBox.Show(StringTable.Get(8640), StringTable.Get(8353), (MessageBoxButtons)ConstantTable.GetInt(2584), (MessageBoxIcon)ConstantTable.GetInt(2588));
                    if ((int)answer != ConstantTable.GetInt(2592))
                    {
                        return;
                    }
                    ChangePointsOverwritten = ConstantTable.GetInt(2596) != 0;
                }

                // A nonzero return is treated as failure and shows the last native message, but
                // the flag write below still proceeds.
                if (NativeSettings.TimelineDispObjApi.TimelineDispObjSetStart(objectId, changeIndex, time) != 0)
                {
                    NativeSettings.MessageApi.MessageDisplayLast();
                }
            }

            // Rebuilds the mask from scratch: the base value ORed with the mask of each checked
            // box, so with boxes 0 and 2 checked it is base | mask0 | mask2.
            uint flags = (uint)ConstantTable.GetInt(2600);
            if (checkBoxFlag0.Checked) flags |= (uint)ConstantTable.GetInt(2604);
            if (checkBoxFlag1.Checked) flags |= (uint)ConstantTable.GetInt(2608);
            if (checkBoxFlag2.Checked) flags |= (uint)ConstantTable.GetInt(2612);
            if (checkBoxFlag3.Checked) flags |= (uint)ConstantTable.GetInt(2616);
            if (checkBoxFlag4.Checked) flags |= (uint)ConstantTable.GetInt(2620);
            if (checkBoxFlag5.Checked) flags |= (uint)ConstantTable.GetInt(2624);
            if (checkBoxFlag6.Checked) flags |= (uint)ConstantTable.GetInt(2628);
            if (checkBoxFlag7.Checked) flags |= (uint)ConstantTable.GetInt(2632);
            if (checkBoxFlag8.Checked) flags |= (uint)ConstantTable.GetInt(2636);
            if (checkBoxFlag9.Checked) flags |= (uint)ConstantTable.GetInt(2640);
            if (checkBoxFlag10.Checked) flags |= (uint)ConstantTable.GetInt(2644);
            if (checkBoxFlag11.Checked) flags |= (uint)ConstantTable.GetInt(2648);
            if (checkBoxFlag12.Checked) flags |= (uint)ConstantTable.GetInt(2652);

            if (NativeSettings.TimelineDispObjApi.TimelineDispObjSetChanged(objectId, changeIndex, flags, (uint)ConstantTable.GetInt(2656)) != 0)
            {
                NativeSettings.MessageApi.MessageDisplayLast();
            }
            DialogResult = (DialogResult)ConstantTable.GetInt(2660);
            this.Hide();
        }

        /// <summary>
        /// Filters typed characters: one key passes at once, digits and two separators pass, a
        /// fourth character passes only when the text is already longer than a threshold, and
        /// anything else is replaced by a table character; length is measured before the key is
        /// inserted.
        /// </summary>
        private void textBoxTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            char key = e.KeyChar;
            int length = textBoxTime.Text.Length;
            if (key == ConstantTable.GetInt(2664))
            {
                return;
            }
            if (!char.IsDigit(key) && key != ConstantTable.GetInt(2668) && key != ConstantTable.GetInt(2672))
            {
                if (key != ConstantTable.GetInt(2676) || length <= ConstantTable.GetInt(2680))
                {
                    e.KeyChar = (char)ConstantTable.GetInt(2684);
                }
            }
        }

        /// <summary>
        /// Two keys normalize the text in place through TimeCleanString, and a third behaves like
        /// Cancel.
        /// </summary>
        private void textBoxTime_KeyDown(object sender, KeyEventArgs e)
        {
            if ((int)e.KeyCode == ConstantTable.GetInt(2688) || (int)e.KeyCode == ConstantTable.GetInt(2692))
            {
                textBoxTime.Text = NativeSettings.TimeConvertApi.TimeCleanString(textBoxTime.Text);
                return;
            }
            if ((int)e.KeyCode == ConstantTable.GetInt(2696))
            {
                buttonCancel_Click(sender, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Every edit after Configure refreshes the distance labels.
        /// </summary>
        private void textBoxTime_TextChanged(object sender, EventArgs e)
        {
            if (isInitializing)
            {
                return;
            }
            UpdateDistances();
        }

        /// <summary>
        /// Assigning the cleaned text raises TextChanged again, so the distances follow the
        /// normalized value.
        /// </summary>
        private void textBoxTime_Leave(object sender, EventArgs e)
        {
            textBoxTime.Text = NativeSettings.TimeConvertApi.TimeCleanString(textBoxTime.Text);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control and attaches all the event handlers; layout is
        /// suspended while properties are set and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelTime = new Label();
            this.textBoxTime = new TextBox();
            this.buttonOk = new Button();
            this.buttonCancel = new Button();
            this.groupBoxFlags = new GroupBox();
            this.checkBoxFlag12 = new CheckBox();
            this.checkBoxFlag11 = new CheckBox();
            this.checkBoxFlag10 = new CheckBox();
            this.checkBoxFlag9 = new CheckBox();
            this.checkBoxFlag8 = new CheckBox();
            this.checkBoxFlag7 = new CheckBox();
            this.checkBoxFlag6 = new CheckBox();
            this.checkBoxFlag5 = new CheckBox();
            this.checkBoxFlag4 = new CheckBox();
            this.checkBoxFlag3 = new CheckBox();
            this.checkBoxFlag2 = new CheckBox();
            this.checkBoxFlag1 = new CheckBox();
            this.checkBoxFlag0 = new CheckBox();
            this.labelPreviousCaption = new Label();
            this.labelPreviousSymbol = new Label();
            this.labelNextCaption = new Label();
            this.labelNextSymbol = new Label();
            this.labelCurrentSymbol = new Label();
            this.labelPreviousTime = new Label();
            this.labelNextTime = new Label();
            this.labelToPrevious = new Label();
            this.labelToNext = new Label();
            this.labelObject = new Label();
            this.groupBoxFlags.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelTime
            // 
            this.labelTime.Location = new Point(ConstantTable.GetInt(2700), ConstantTable.GetInt(2704));
            this.labelTime.Name = StringTable.Get(7090);
            this.labelTime.Size = new Size(ConstantTable.GetInt(2708), ConstantTable.GetInt(2712));
            this.labelTime.TabIndex = ConstantTable.GetInt(2716);
            this.labelTime.Text = StringTable.Get(8926);
            this.labelTime.TextAlign = (ContentAlignment)ConstantTable.GetInt(2720);
            // 
            // textBoxTime
            // 
            this.textBoxTime.Location = new Point(ConstantTable.GetInt(2724), ConstantTable.GetInt(2728));
            this.textBoxTime.MaxLength = ConstantTable.GetInt(2732);
            this.textBoxTime.Name = StringTable.Get(8993);
            this.textBoxTime.Size = new Size(ConstantTable.GetInt(2736), ConstantTable.GetInt(2740));
            this.textBoxTime.TabIndex = ConstantTable.GetInt(2744);
            this.textBoxTime.Text = StringTable.Get(9022);
            this.textBoxTime.TextChanged += new EventHandler(textBoxTime_TextChanged);
            this.textBoxTime.KeyDown += new KeyEventHandler(textBoxTime_KeyDown);
            this.textBoxTime.KeyPress += new KeyPressEventHandler(textBoxTime_KeyPress);
            this.textBoxTime.Leave += new EventHandler(textBoxTime_Leave);
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new Point(ConstantTable.GetInt(2748), ConstantTable.GetInt(2752));
            this.buttonOk.Name = StringTable.Get(2022);
            this.buttonOk.Size = new Size(ConstantTable.GetInt(2756), ConstantTable.GetInt(2760));
            this.buttonOk.TabIndex = ConstantTable.GetInt(2764);
            this.buttonOk.Text = StringTable.Get(2033);
            this.buttonOk.UseVisualStyleBackColor = ConstantTable.GetInt(2768) != 0;
            this.buttonOk.Click += new EventHandler(buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new Point(ConstantTable.GetInt(2772), ConstantTable.GetInt(2776));
            this.buttonCancel.Name = StringTable.Get(4294);
            this.buttonCancel.Size = new Size(ConstantTable.GetInt(2780), ConstantTable.GetInt(2784));
            this.buttonCancel.TabIndex = ConstantTable.GetInt(2788);
            this.buttonCancel.Text = StringTable.Get(4313);
            this.buttonCancel.UseVisualStyleBackColor = ConstantTable.GetInt(2792) != 0;
            this.buttonCancel.Click += new EventHandler(buttonCancel_Click);
            // 
            // groupBoxFlags
            // 
            this.groupBoxFlags.Controls.Add(this.checkBoxFlag12);
            this.groupBoxFlags.Controls.Add(this.checkBoxFlag11);
            this.groupBoxFlags.Controls.Add(this.checkBoxFlag10);
            this.groupBoxFlags.Controls.Add(this.checkBoxFlag9);
            this.groupBoxFlags.Controls.Add(this.checkBoxFlag8);
            this.groupBoxFlags.Controls.Add(this.checkBoxFlag7);
            this.groupBoxFlags.Controls.Add(this.checkBoxFlag6);
            this.groupBoxFlags.Controls.Add(this.checkBoxFlag5);
            this.groupBoxFlags.Controls.Add(this.checkBoxFlag4);
            this.groupBoxFlags.Controls.Add(this.checkBoxFlag3);
            this.groupBoxFlags.Controls.Add(this.checkBoxFlag2);
            this.groupBoxFlags.Controls.Add(this.checkBoxFlag1);
            this.groupBoxFlags.Controls.Add(this.checkBoxFlag0);
            this.groupBoxFlags.Location = new Point(ConstantTable.GetInt(2796), ConstantTable.GetInt(2800));
            this.groupBoxFlags.Name = StringTable.Get(9045);
            this.groupBoxFlags.Size = new Size(ConstantTable.GetInt(2804), ConstantTable.GetInt(2808));
            this.groupBoxFlags.TabIndex = ConstantTable.GetInt(2812);
            this.groupBoxFlags.TabStop = ConstantTable.GetInt(2816) != 0;
            this.groupBoxFlags.Text = StringTable.Get(9066);
            // 
            // checkBoxFlag12
            // 
            this.checkBoxFlag12.AutoSize = ConstantTable.GetInt(2820) != 0;
            this.checkBoxFlag12.Location = new Point(ConstantTable.GetInt(2824), ConstantTable.GetInt(2828));
            this.checkBoxFlag12.Name = StringTable.Get(9133);
            this.checkBoxFlag12.Size = new Size(ConstantTable.GetInt(2832), ConstantTable.GetInt(2836));
            this.checkBoxFlag12.TabIndex = ConstantTable.GetInt(2840);
            this.checkBoxFlag12.Text = StringTable.Get(853);
            this.checkBoxFlag12.UseVisualStyleBackColor = ConstantTable.GetInt(2844) != 0;
            // 
            // checkBoxFlag11
            // 
            this.checkBoxFlag11.AutoSize = ConstantTable.GetInt(2848) != 0;
            this.checkBoxFlag11.Location = new Point(ConstantTable.GetInt(2852), ConstantTable.GetInt(2856));
            this.checkBoxFlag11.Name = StringTable.Get(9152);
            this.checkBoxFlag11.Size = new Size(ConstantTable.GetInt(2860), ConstantTable.GetInt(2864));
            this.checkBoxFlag11.TabIndex = ConstantTable.GetInt(2868);
            this.checkBoxFlag11.Text = StringTable.Get(9169);
            this.checkBoxFlag11.UseVisualStyleBackColor = ConstantTable.GetInt(2872) != 0;
            // 
            // checkBoxFlag10
            // 
            this.checkBoxFlag10.AutoSize = ConstantTable.GetInt(2876) != 0;
            this.checkBoxFlag10.Location = new Point(ConstantTable.GetInt(2880), ConstantTable.GetInt(2884));
            this.checkBoxFlag10.Name = StringTable.Get(9204);
            this.checkBoxFlag10.Size = new Size(ConstantTable.GetInt(2888), ConstantTable.GetInt(2892));
            this.checkBoxFlag10.TabIndex = ConstantTable.GetInt(2896);
            this.checkBoxFlag10.Text = StringTable.Get(9217);
            this.checkBoxFlag10.UseVisualStyleBackColor = ConstantTable.GetInt(2900) != 0;
            // 
            // checkBoxFlag9
            // 
            this.checkBoxFlag9.AutoSize = ConstantTable.GetInt(2904) != 0;
            this.checkBoxFlag9.Location = new Point(ConstantTable.GetInt(2908), ConstantTable.GetInt(2912));
            this.checkBoxFlag9.Name = StringTable.Get(9244);
            this.checkBoxFlag9.Size = new Size(ConstantTable.GetInt(2916), ConstantTable.GetInt(2920));
            this.checkBoxFlag9.TabIndex = ConstantTable.GetInt(2924);
            this.checkBoxFlag9.Text = StringTable.Get(9257);
            this.checkBoxFlag9.UseVisualStyleBackColor = ConstantTable.GetInt(2928) != 0;
            // 
            // checkBoxFlag8
            // 
            this.checkBoxFlag8.AutoSize = ConstantTable.GetInt(2932) != 0;
            this.checkBoxFlag8.Location = new Point(ConstantTable.GetInt(2936), ConstantTable.GetInt(2940));
            this.checkBoxFlag8.Name = StringTable.Get(9282);
            this.checkBoxFlag8.Size = new Size(ConstantTable.GetInt(2944), ConstantTable.GetInt(2948));
            this.checkBoxFlag8.TabIndex = ConstantTable.GetInt(2952);
            this.checkBoxFlag8.Text = StringTable.Get(9299);
            this.checkBoxFlag8.UseVisualStyleBackColor = ConstantTable.GetInt(2956) != 0;
            // 
            // checkBoxFlag7
            // 
            this.checkBoxFlag7.AutoSize = ConstantTable.GetInt(2960) != 0;
            this.checkBoxFlag7.Location = new Point(ConstantTable.GetInt(2964), ConstantTable.GetInt(2968));
            this.checkBoxFlag7.Name = StringTable.Get(9328);
            this.checkBoxFlag7.Size = new Size(ConstantTable.GetInt(2972), ConstantTable.GetInt(2976));
            this.checkBoxFlag7.TabIndex = ConstantTable.GetInt(2980);
            this.checkBoxFlag7.Text = StringTable.Get(9347);
            this.checkBoxFlag7.UseVisualStyleBackColor = ConstantTable.GetInt(2984) != 0;
            // 
            // checkBoxFlag6
            // 
            this.checkBoxFlag6.AutoSize = ConstantTable.GetInt(2988) != 0;
            this.checkBoxFlag6.Location = new Point(ConstantTable.GetInt(2992), ConstantTable.GetInt(2996));
            this.checkBoxFlag6.Name = StringTable.Get(9388);
            this.checkBoxFlag6.Size = new Size(ConstantTable.GetInt(3000), ConstantTable.GetInt(3004));
            this.checkBoxFlag6.TabIndex = ConstantTable.GetInt(3008);
            this.checkBoxFlag6.Text = StringTable.Get(9405);
            this.checkBoxFlag6.UseVisualStyleBackColor = ConstantTable.GetInt(3012) != 0;
            // 
            // checkBoxFlag5
            // 
            this.checkBoxFlag5.AutoSize = ConstantTable.GetInt(3016) != 0;
            this.checkBoxFlag5.Location = new Point(ConstantTable.GetInt(3020), ConstantTable.GetInt(3024));
            this.checkBoxFlag5.Name = StringTable.Get(9430);
            this.checkBoxFlag5.Size = new Size(ConstantTable.GetInt(3028), ConstantTable.GetInt(3032));
            this.checkBoxFlag5.TabIndex = ConstantTable.GetInt(3036);
            this.checkBoxFlag5.Text = StringTable.Get(9447);
            this.checkBoxFlag5.UseVisualStyleBackColor = ConstantTable.GetInt(3040) != 0;
            // 
            // checkBoxFlag4
            // 
            this.checkBoxFlag4.AutoSize = ConstantTable.GetInt(3044) != 0;
            this.checkBoxFlag4.Location = new Point(ConstantTable.GetInt(3048), ConstantTable.GetInt(3052));
            this.checkBoxFlag4.Name = StringTable.Get(9482);
            this.checkBoxFlag4.Size = new Size(ConstantTable.GetInt(3056), ConstantTable.GetInt(3060));
            this.checkBoxFlag4.TabIndex = ConstantTable.GetInt(3064);
            this.checkBoxFlag4.Text = StringTable.Get(9499);
            this.checkBoxFlag4.UseVisualStyleBackColor = ConstantTable.GetInt(3068) != 0;
            // 
            // checkBoxFlag3
            // 
            this.checkBoxFlag3.AutoSize = ConstantTable.GetInt(3072) != 0;
            this.checkBoxFlag3.Location = new Point(ConstantTable.GetInt(3076), ConstantTable.GetInt(3080));
            this.checkBoxFlag3.Name = StringTable.Get(9520);
            this.checkBoxFlag3.Size = new Size(ConstantTable.GetInt(3084), ConstantTable.GetInt(3088));
            this.checkBoxFlag3.TabIndex = ConstantTable.GetInt(3092);
            this.checkBoxFlag3.Text = StringTable.Get(9539);
            this.checkBoxFlag3.UseVisualStyleBackColor = ConstantTable.GetInt(3096) != 0;
            // 
            // checkBoxFlag2
            // 
            this.checkBoxFlag2.AutoSize = ConstantTable.GetInt(3100) != 0;
            this.checkBoxFlag2.Location = new Point(ConstantTable.GetInt(3104), ConstantTable.GetInt(3108));
            this.checkBoxFlag2.Name = StringTable.Get(9570);
            this.checkBoxFlag2.Size = new Size(ConstantTable.GetInt(3112), ConstantTable.GetInt(3116));
            this.checkBoxFlag2.TabIndex = ConstantTable.GetInt(3120);
            this.checkBoxFlag2.Text = StringTable.Get(9585);
            this.checkBoxFlag2.UseVisualStyleBackColor = ConstantTable.GetInt(3124) != 0;
            // 
            // checkBoxFlag1
            // 
            this.checkBoxFlag1.AutoSize = ConstantTable.GetInt(3128) != 0;
            this.checkBoxFlag1.Location = new Point(ConstantTable.GetInt(3132), ConstantTable.GetInt(3136));
            this.checkBoxFlag1.Name = StringTable.Get(9616);
            this.checkBoxFlag1.Size = new Size(ConstantTable.GetInt(3140), ConstantTable.GetInt(3144));
            this.checkBoxFlag1.TabIndex = ConstantTable.GetInt(3148);
            this.checkBoxFlag1.Text = StringTable.Get(9627);
            this.checkBoxFlag1.UseVisualStyleBackColor = ConstantTable.GetInt(3152) != 0;
            // 
            // checkBoxFlag0
            // 
            this.checkBoxFlag0.AutoSize = ConstantTable.GetInt(3156) != 0;
            this.checkBoxFlag0.Location = new Point(ConstantTable.GetInt(3160), ConstantTable.GetInt(3164));
            this.checkBoxFlag0.Name = StringTable.Get(9658);
            this.checkBoxFlag0.Size = new Size(ConstantTable.GetInt(3168), ConstantTable.GetInt(3172));
            this.checkBoxFlag0.TabIndex = ConstantTable.GetInt(3176);
            this.checkBoxFlag0.Text = StringTable.Get(9675);
            this.checkBoxFlag0.UseVisualStyleBackColor = ConstantTable.GetInt(3180) != 0;
            // 
            // labelPreviousCaption
            // 
            this.labelPreviousCaption.Location = new Point(ConstantTable.GetInt(3184), ConstantTable.GetInt(3188));
            this.labelPreviousCaption.Name = StringTable.Get(9696);
            this.labelPreviousCaption.Size = new Size(ConstantTable.GetInt(3192), ConstantTable.GetInt(3196));
            this.labelPreviousCaption.TabIndex = ConstantTable.GetInt(3200);
            this.labelPreviousCaption.Text = StringTable.Get(9709);
            this.labelPreviousCaption.TextAlign = (ContentAlignment)ConstantTable.GetInt(3204);
            // 
            // labelPreviousSymbol
            // 
            this.labelPreviousSymbol.AutoSize = ConstantTable.GetInt(3208) != 0;
            this.labelPreviousSymbol.Font = new Font(StringTable.Get(2300), ConstantTable.GetFloat(3212), (FontStyle)ConstantTable.GetInt(3216), (GraphicsUnit)ConstantTable.GetInt(3220), (byte)ConstantTable.GetInt(3224));
            this.labelPreviousSymbol.Location = new Point(ConstantTable.GetInt(3228), ConstantTable.GetInt(3232));
            this.labelPreviousSymbol.Name = StringTable.Get(9744);
            this.labelPreviousSymbol.Size = new Size(ConstantTable.GetInt(3236), ConstantTable.GetInt(3240));
            this.labelPreviousSymbol.TabIndex = ConstantTable.GetInt(3244);
            this.labelPreviousSymbol.Text = StringTable.Get(9757);
            this.labelPreviousSymbol.TextAlign = (ContentAlignment)ConstantTable.GetInt(3248);
            // 
            // labelNextCaption
            // 
            this.labelNextCaption.Location = new Point(ConstantTable.GetInt(3252), ConstantTable.GetInt(3256));
            this.labelNextCaption.Name = StringTable.Get(9774);
            this.labelNextCaption.Size = new Size(ConstantTable.GetInt(3260), ConstantTable.GetInt(3264));
            this.labelNextCaption.TabIndex = ConstantTable.GetInt(3268);
            this.labelNextCaption.Text = StringTable.Get(9787);
            this.labelNextCaption.TextAlign = (ContentAlignment)ConstantTable.GetInt(3272);
            // 
            // labelNextSymbol
            // 
            this.labelNextSymbol.AutoSize = ConstantTable.GetInt(3276) != 0;
            this.labelNextSymbol.Font = new Font(StringTable.Get(2300), ConstantTable.GetFloat(3280), (FontStyle)ConstantTable.GetInt(3284), (GraphicsUnit)ConstantTable.GetInt(3288), (byte)ConstantTable.GetInt(3292));
            this.labelNextSymbol.Location = new Point(ConstantTable.GetInt(3296), ConstantTable.GetInt(3300));
            this.labelNextSymbol.Name = StringTable.Get(9804);
            this.labelNextSymbol.Size = new Size(ConstantTable.GetInt(3304), ConstantTable.GetInt(3308));
            this.labelNextSymbol.TabIndex = ConstantTable.GetInt(3312);
            this.labelNextSymbol.Text = StringTable.Get(9817);
            this.labelNextSymbol.TextAlign = (ContentAlignment)ConstantTable.GetInt(3316);
            // 
            // labelCurrentSymbol
            // 
            this.labelCurrentSymbol.AutoSize = ConstantTable.GetInt(3320) != 0;
            this.labelCurrentSymbol.Font = new Font(StringTable.Get(2300), ConstantTable.GetFloat(3324), (FontStyle)ConstantTable.GetInt(3328), (GraphicsUnit)ConstantTable.GetInt(3332), (byte)ConstantTable.GetInt(3336));
            this.labelCurrentSymbol.Location = new Point(ConstantTable.GetInt(3340), ConstantTable.GetInt(3344));
            this.labelCurrentSymbol.Name = StringTable.Get(9832);
            this.labelCurrentSymbol.Size = new Size(ConstantTable.GetInt(3348), ConstantTable.GetInt(3352));
            this.labelCurrentSymbol.TabIndex = ConstantTable.GetInt(3356);
            this.labelCurrentSymbol.Text = StringTable.Get(9845);
            this.labelCurrentSymbol.TextAlign = (ContentAlignment)ConstantTable.GetInt(3360);
            // 
            // labelPreviousTime
            // 
            this.labelPreviousTime.Location = new Point(ConstantTable.GetInt(3364), ConstantTable.GetInt(3368));
            this.labelPreviousTime.Name = StringTable.Get(9854);
            this.labelPreviousTime.Size = new Size(ConstantTable.GetInt(3372), ConstantTable.GetInt(3376));
            this.labelPreviousTime.TabIndex = ConstantTable.GetInt(3380);
            this.labelPreviousTime.Text = StringTable.Get(9022);
            this.labelPreviousTime.TextAlign = (ContentAlignment)ConstantTable.GetInt(3384);
            // 
            // labelNextTime
            // 
            this.labelNextTime.Location = new Point(ConstantTable.GetInt(3388), ConstantTable.GetInt(3392));
            this.labelNextTime.Name = StringTable.Get(9877);
            this.labelNextTime.Size = new Size(ConstantTable.GetInt(3396), ConstantTable.GetInt(3400));
            this.labelNextTime.TabIndex = ConstantTable.GetInt(3404);
            this.labelNextTime.Text = StringTable.Get(9022);
            this.labelNextTime.TextAlign = (ContentAlignment)ConstantTable.GetInt(3408);
            // 
            // labelToPrevious
            // 
            this.labelToPrevious.Location = new Point(ConstantTable.GetInt(3412), ConstantTable.GetInt(3416));
            this.labelToPrevious.Name = StringTable.Get(9900);
            this.labelToPrevious.Size = new Size(ConstantTable.GetInt(3420), ConstantTable.GetInt(3424));
            this.labelToPrevious.TabIndex = ConstantTable.GetInt(3428);
            this.labelToPrevious.Text = StringTable.Get(9022);
            this.labelToPrevious.TextAlign = (ContentAlignment)ConstantTable.GetInt(3432);
            // 
            // labelToNext
            // 
            this.labelToNext.Location = new Point(ConstantTable.GetInt(3436), ConstantTable.GetInt(3440));
            this.labelToNext.Name = StringTable.Get(9927);
            this.labelToNext.Size = new Size(ConstantTable.GetInt(3444), ConstantTable.GetInt(3448));
            this.labelToNext.TabIndex = ConstantTable.GetInt(3452);
            this.labelToNext.Text = StringTable.Get(9022);
            this.labelToNext.TextAlign = (ContentAlignment)ConstantTable.GetInt(3456);
            // 
            // labelObject
            // 
            this.labelObject.AutoSize = ConstantTable.GetInt(3460) != 0;
            this.labelObject.Location = new Point(ConstantTable.GetInt(3464), ConstantTable.GetInt(3468));
            this.labelObject.Name = StringTable.Get(9960);
            this.labelObject.Size = new Size(ConstantTable.GetInt(3472), ConstantTable.GetInt(3476));
            this.labelObject.TabIndex = ConstantTable.GetInt(3480);
            this.labelObject.Text = StringTable.Get(9987);
            // 
            // FlagSelectionDialog
            // 
            this.AutoScaleDimensions = new SizeF(ConstantTable.GetFloat(3484), ConstantTable.GetFloat(3488));
            this.AutoScaleMode = (AutoScaleMode)ConstantTable.GetInt(3492);
            this.ClientSize = new Size(ConstantTable.GetInt(3496), ConstantTable.GetInt(3500));
            this.Controls.Add(this.labelObject);
            this.Controls.Add(this.labelToNext);
            this.Controls.Add(this.labelToPrevious);
            this.Controls.Add(this.labelNextTime);
            this.Controls.Add(this.labelPreviousTime);
            this.Controls.Add(this.labelCurrentSymbol);
            this.Controls.Add(this.labelNextSymbol);
            this.Controls.Add(this.labelNextCaption);
            this.Controls.Add(this.labelPreviousSymbol);
            this.Controls.Add(this.labelPreviousCaption);
            this.Controls.Add(this.groupBoxFlags);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.textBoxTime);
            this.Controls.Add(this.labelTime);
            this.FormBorderStyle = (FormBorderStyle)ConstantTable.GetInt(3504);
            this.HelpButton = ConstantTable.GetInt(3508) != 0;
            this.MaximizeBox = ConstantTable.GetInt(3512) != 0;
            this.MinimizeBox = ConstantTable.GetInt(3516) != 0;
            this.Name = StringTable.Get(10022);
            this.ShowIcon = ConstantTable.GetInt(3520) != 0;
            this.ShowInTaskbar = ConstantTable.GetInt(3524) != 0;
            this.StartPosition = (FormStartPosition)ConstantTable.GetInt(3528);
            this.Text = StringTable.Get(10053);
            this.HelpButtonClicked += new CancelEventHandler(FlagSelectionDialog_HelpButtonClicked);
            this.Load += new EventHandler(FlagSelectionDialog_Load);
            this.groupBoxFlags.ResumeLayout(ConstantTable.GetInt(3532) != 0);
            this.groupBoxFlags.PerformLayout();
            this.ResumeLayout(ConstantTable.GetInt(3536) != 0);
            this.PerformLayout();
        }
    }
}
