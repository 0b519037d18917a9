using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    partial class OptionsForm
    {
        private IContainer components;
        private CheckBox option1CheckBox;
        private Label label1;
        private Label label2;
        private NumericUpDown value1UpDown;
        private CheckBox option2CheckBox;
        private NumericUpDown value2UpDown;
        private Label label3;
        private NumericUpDown value3UpDown;
        private Label label4;
        private CheckBox option3CheckBox;
        private CheckBox option4CheckBox;
        private CheckBox option5CheckBox;
        private CheckBox option6CheckBox;
        private CheckBox option7CheckBox;
        private CheckBox option8CheckBox;
        private CheckBox option9CheckBox;
        private Button okButton;
        private Button cancelButton;
        private Button defaultsButton;
        private Label headerLabel;
        private CheckBox option10CheckBox;
        private CheckBox option11CheckBox;
        private Label displayObjectsLabel;
        private CheckBox displayObject1CheckBox;
        private CheckBox displayObject2CheckBox;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.option1CheckBox = new CheckBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.value1UpDown = new NumericUpDown();
            this.option2CheckBox = new CheckBox();
            this.value2UpDown = new NumericUpDown();
            this.label3 = new Label();
            this.value3UpDown = new NumericUpDown();
            this.label4 = new Label();
            this.option3CheckBox = new CheckBox();
            this.option4CheckBox = new CheckBox();
            this.option5CheckBox = new CheckBox();
            this.option6CheckBox = new CheckBox();
            this.option7CheckBox = new CheckBox();
            this.option8CheckBox = new CheckBox();
            this.option9CheckBox = new CheckBox();
            this.okButton = new Button();
            this.cancelButton = new Button();
            this.defaultsButton = new Button();
            this.headerLabel = new Label();
            this.option10CheckBox = new CheckBox();
            this.option11CheckBox = new CheckBox();
            this.displayObjectsLabel = new Label();
            this.displayObject1CheckBox = new CheckBox();
            this.displayObject2CheckBox = new CheckBox();
            ((ISupportInitialize)this.value1UpDown).BeginInit();
            ((ISupportInitialize)this.value2UpDown).BeginInit();
            ((ISupportInitialize)this.value3UpDown).BeginInit();
            this.SuspendLayout();
            //
            // option1CheckBox
            //
            this.option1CheckBox.AutoSize = ConstantTable.GetInt(39716) != 0;
            this.option1CheckBox.Location = new Point(ConstantTable.GetInt(39720), ConstantTable.GetInt(39724));
            this.option1CheckBox.Name = StringTable.Get(67579);
            this.option1CheckBox.Size = new Size(ConstantTable.GetInt(39728), ConstantTable.GetInt(39732));
            this.option1CheckBox.TabIndex = ConstantTable.GetInt(39736);
            this.option1CheckBox.Text = StringTable.Get(50657);
            this.option1CheckBox.UseVisualStyleBackColor = ConstantTable.GetInt(39740) != 0;
            //
            // label1
            //
            this.label1.AutoSize = ConstantTable.GetInt(39744) != 0;
            this.label1.Location = new Point(ConstantTable.GetInt(39748), ConstantTable.GetInt(39752));
            this.label1.Name = StringTable.Get(7090);
            this.label1.Size = new Size(ConstantTable.GetInt(39756), ConstantTable.GetInt(39760));
            this.label1.TabIndex = ConstantTable.GetInt(39764);
            this.label1.Text = StringTable.Get(67596);
            //
            // label2
            //
            this.label2.AutoSize = ConstantTable.GetInt(39768) != 0;
            this.label2.Location = new Point(ConstantTable.GetInt(39772), ConstantTable.GetInt(39776));
            this.label2.Name = StringTable.Get(9696);
            this.label2.Size = new Size(ConstantTable.GetInt(39780), ConstantTable.GetInt(39784));
            this.label2.TabIndex = ConstantTable.GetInt(39788);
            this.label2.Text = StringTable.Get(67689);
            //
            // value1UpDown
            //
            int[] bits = new int[ConstantTable.GetInt(39792)];
            bits[ConstantTable.GetInt(39796)] = ConstantTable.GetInt(39800);
            this.value1UpDown.Increment = new decimal(bits);
            this.value1UpDown.Location = new Point(ConstantTable.GetInt(39804), ConstantTable.GetInt(39808));
            bits = new int[ConstantTable.GetInt(39812)];
            bits[ConstantTable.GetInt(39816)] = ConstantTable.GetInt(39820);
            this.value1UpDown.Maximum = new decimal(bits);
            bits = new int[ConstantTable.GetInt(39824)];
            bits[ConstantTable.GetInt(39828)] = ConstantTable.GetInt(39832);
            this.value1UpDown.Minimum = new decimal(bits);
            this.value1UpDown.Name = StringTable.Get(67698);
            this.value1UpDown.Size = new Size(ConstantTable.GetInt(39836), ConstantTable.GetInt(39840));
            this.value1UpDown.TabIndex = ConstantTable.GetInt(39844);
            bits = new int[ConstantTable.GetInt(39848)];
            bits[ConstantTable.GetInt(39852)] = ConstantTable.GetInt(39856);
            this.value1UpDown.Value = new decimal(bits);
            this.value1UpDown.ValueChanged += new System.EventHandler(this.value1UpDown_ValueChanged);
            //
            // option2CheckBox
            //
            this.option2CheckBox.AutoSize = ConstantTable.GetInt(39860) != 0;
            this.option2CheckBox.Location = new Point(ConstantTable.GetInt(39864), ConstantTable.GetInt(39868));
            this.option2CheckBox.Name = StringTable.Get(67721);
            this.option2CheckBox.Size = new Size(ConstantTable.GetInt(39872), ConstantTable.GetInt(39876));
            this.option2CheckBox.TabIndex = ConstantTable.GetInt(39880);
            this.option2CheckBox.Text = StringTable.Get(50680);
            this.option2CheckBox.UseVisualStyleBackColor = ConstantTable.GetInt(39884) != 0;
            //
            // value2UpDown
            //
            bits = new int[ConstantTable.GetInt(39888)];
            bits[ConstantTable.GetInt(39892)] = ConstantTable.GetInt(39896);
            this.value2UpDown.Increment = new decimal(bits);
            this.value2UpDown.Location = new Point(ConstantTable.GetInt(39900), ConstantTable.GetInt(39904));
            bits = new int[ConstantTable.GetInt(39908)];
            bits[ConstantTable.GetInt(39912)] = ConstantTable.GetInt(39916);
            this.value2UpDown.Maximum = new decimal(bits);
            bits = new int[ConstantTable.GetInt(39920)];
            bits[ConstantTable.GetInt(39924)] = ConstantTable.GetInt(39928);
            this.value2UpDown.Minimum = new decimal(bits);
            this.value2UpDown.Name = StringTable.Get(67736);
            this.value2UpDown.Size = new Size(ConstantTable.GetInt(39932), ConstantTable.GetInt(39936));
            this.value2UpDown.TabIndex = ConstantTable.GetInt(39940);
            bits = new int[ConstantTable.GetInt(39944)];
            bits[ConstantTable.GetInt(39948)] = ConstantTable.GetInt(39952);
            this.value2UpDown.Value = new decimal(bits);
            this.value2UpDown.ValueChanged += new System.EventHandler(this.value2UpDown_ValueChanged);
            //
            // label3
            //
            this.label3.AutoSize = ConstantTable.GetInt(39956) != 0;
            this.label3.Location = new Point(ConstantTable.GetInt(39960), ConstantTable.GetInt(39964));
            this.label3.Name = StringTable.Get(9744);
            this.label3.Size = new Size(ConstantTable.GetInt(39968), ConstantTable.GetInt(39972));
            this.label3.TabIndex = ConstantTable.GetInt(39976);
            this.label3.Text = StringTable.Get(67689);
            //
            // value3UpDown
            //
            bits = new int[ConstantTable.GetInt(39980)];
            bits[ConstantTable.GetInt(39984)] = ConstantTable.GetInt(39988);
            this.value3UpDown.Increment = new decimal(bits);
            this.value3UpDown.Location = new Point(ConstantTable.GetInt(39992), ConstantTable.GetInt(39996));
            bits = new int[ConstantTable.GetInt(40000)];
            bits[ConstantTable.GetInt(40004)] = ConstantTable.GetInt(40008);
            this.value3UpDown.Maximum = new decimal(bits);
            bits = new int[ConstantTable.GetInt(40012)];
            bits[ConstantTable.GetInt(40016)] = ConstantTable.GetInt(40020);
            this.value3UpDown.Minimum = new decimal(bits);
            this.value3UpDown.Name = StringTable.Get(67757);
            this.value3UpDown.Size = new Size(ConstantTable.GetInt(40024), ConstantTable.GetInt(40028));
            this.value3UpDown.TabIndex = ConstantTable.GetInt(40032);
            bits = new int[ConstantTable.GetInt(40036)];
            bits[ConstantTable.GetInt(40040)] = ConstantTable.GetInt(40044);
            this.value3UpDown.Value = new decimal(bits);
            this.value3UpDown.ValueChanged += new System.EventHandler(this.value3UpDown_ValueChanged);
            //
            // label4
            //
            this.label4.AutoSize = ConstantTable.GetInt(40048) != 0;
            this.label4.Location = new Point(ConstantTable.GetInt(40052), ConstantTable.GetInt(40056));
            this.label4.Name = StringTable.Get(9774);
            this.label4.Size = new Size(ConstantTable.GetInt(40060), ConstantTable.GetInt(40064));
            this.label4.TabIndex = ConstantTable.GetInt(40068);
            this.label4.Text = StringTable.Get(67778);
            //
            // option3CheckBox
            //
            this.option3CheckBox.AutoSize = ConstantTable.GetInt(40072) != 0;
            this.option3CheckBox.Location = new Point(ConstantTable.GetInt(40076), ConstantTable.GetInt(40080));
            this.option3CheckBox.Name = StringTable.Get(67795);
            this.option3CheckBox.Size = new Size(ConstantTable.GetInt(40084), ConstantTable.GetInt(40088));
            this.option3CheckBox.TabIndex = ConstantTable.GetInt(40092);
            this.option3CheckBox.Text = StringTable.Get(1023);
            this.option3CheckBox.UseVisualStyleBackColor = ConstantTable.GetInt(40096) != 0;
            //
            // option4CheckBox
            //
            this.option4CheckBox.AutoSize = ConstantTable.GetInt(40100) != 0;
            this.option4CheckBox.Location = new Point(ConstantTable.GetInt(40104), ConstantTable.GetInt(40108));
            this.option4CheckBox.Name = StringTable.Get(67810);
            this.option4CheckBox.Size = new Size(ConstantTable.GetInt(40112), ConstantTable.GetInt(40116));
            this.option4CheckBox.TabIndex = ConstantTable.GetInt(40120);
            this.option4CheckBox.Text = StringTable.Get(67833);
            this.option4CheckBox.UseVisualStyleBackColor = ConstantTable.GetInt(40124) != 0;
            //
            // option5CheckBox
            //
            this.option5CheckBox.AutoSize = ConstantTable.GetInt(40128) != 0;
            this.option5CheckBox.Location = new Point(ConstantTable.GetInt(40132), ConstantTable.GetInt(40136));
            this.option5CheckBox.Name = StringTable.Get(67868);
            this.option5CheckBox.Size = new Size(ConstantTable.GetInt(40140), ConstantTable.GetInt(40144));
            this.option5CheckBox.TabIndex = ConstantTable.GetInt(40148);
            this.option5CheckBox.Text = StringTable.Get(1008);
            this.option5CheckBox.UseVisualStyleBackColor = ConstantTable.GetInt(40152) != 0;
            //
            // option6CheckBox
            //
            this.option6CheckBox.AutoSize = ConstantTable.GetInt(40156) != 0;
            this.option6CheckBox.Location = new Point(ConstantTable.GetInt(40160), ConstantTable.GetInt(40164));
            this.option6CheckBox.Name = StringTable.Get(67887);
            this.option6CheckBox.Size = new Size(ConstantTable.GetInt(40168), ConstantTable.GetInt(40172));
            this.option6CheckBox.TabIndex = ConstantTable.GetInt(40176);
            this.option6CheckBox.Text = StringTable.Get(989);
            this.option6CheckBox.UseVisualStyleBackColor = ConstantTable.GetInt(40180) != 0;
            //
            // option7CheckBox
            //
            this.option7CheckBox.AutoSize = ConstantTable.GetInt(40184) != 0;
            this.option7CheckBox.Location = new Point(ConstantTable.GetInt(40188), ConstantTable.GetInt(40192));
            this.option7CheckBox.Name = StringTable.Get(67900);
            this.option7CheckBox.Size = new Size(ConstantTable.GetInt(40196), ConstantTable.GetInt(40200));
            this.option7CheckBox.TabIndex = ConstantTable.GetInt(40204);
            this.option7CheckBox.Text = StringTable.Get(1052);
            this.option7CheckBox.UseVisualStyleBackColor = ConstantTable.GetInt(40208) != 0;
            //
            // option8CheckBox
            //
            this.option8CheckBox.AutoSize = ConstantTable.GetInt(40212) != 0;
            this.option8CheckBox.Location = new Point(ConstantTable.GetInt(40216), ConstantTable.GetInt(40220));
            this.option8CheckBox.Name = StringTable.Get(67923);
            this.option8CheckBox.Size = new Size(ConstantTable.GetInt(40224), ConstantTable.GetInt(40228));
            this.option8CheckBox.TabIndex = ConstantTable.GetInt(40232);
            this.option8CheckBox.Text = StringTable.Get(67944);
            this.option8CheckBox.UseVisualStyleBackColor = ConstantTable.GetInt(40236) != 0;
            //
            // option9CheckBox
            //
            this.option9CheckBox.AutoSize = ConstantTable.GetInt(40240) != 0;
            this.option9CheckBox.Location = new Point(ConstantTable.GetInt(40244), ConstantTable.GetInt(40248));
            this.option9CheckBox.Name = StringTable.Get(67963);
            this.option9CheckBox.Size = new Size(ConstantTable.GetInt(40252), ConstantTable.GetInt(40256));
            this.option9CheckBox.TabIndex = ConstantTable.GetInt(40260);
            this.option9CheckBox.Text = StringTable.Get(67984);
            this.option9CheckBox.UseVisualStyleBackColor = ConstantTable.GetInt(40264) != 0;
            this.option9CheckBox.CheckedChanged += new System.EventHandler(this.option9CheckBox_CheckedChanged);
            //
            // okButton
            //
            this.okButton.Location = new Point(ConstantTable.GetInt(40268), ConstantTable.GetInt(40272));
            this.okButton.Name = StringTable.Get(2022);
            this.okButton.Size = new Size(ConstantTable.GetInt(40276), ConstantTable.GetInt(40280));
            this.okButton.TabIndex = ConstantTable.GetInt(40284);
            this.okButton.Text = StringTable.Get(2033);
            this.okButton.UseVisualStyleBackColor = ConstantTable.GetInt(40288) != 0;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            //
            // cancelButton
            //
            this.cancelButton.Location = new Point(ConstantTable.GetInt(40292), ConstantTable.GetInt(40296));
            this.cancelButton.Name = StringTable.Get(4294);
            this.cancelButton.Size = new Size(ConstantTable.GetInt(40300), ConstantTable.GetInt(40304));
            this.cancelButton.TabIndex = ConstantTable.GetInt(40308);
            this.cancelButton.Text = StringTable.Get(4313);
            this.cancelButton.UseVisualStyleBackColor = ConstantTable.GetInt(40312) != 0;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            //
            // defaultsButton
            //
            this.defaultsButton.Location = new Point(ConstantTable.GetInt(40316), ConstantTable.GetInt(40320));
            this.defaultsButton.Name = StringTable.Get(68017);
            this.defaultsButton.Size = new Size(ConstantTable.GetInt(40324), ConstantTable.GetInt(40328));
            this.defaultsButton.TabIndex = ConstantTable.GetInt(40332);
            this.defaultsButton.Text = StringTable.Get(68034);
            this.defaultsButton.UseVisualStyleBackColor = ConstantTable.GetInt(40336) != 0;
            this.defaultsButton.Click += new System.EventHandler(this.defaultsButton_Click);
            //
            // headerLabel
            //
            this.headerLabel.AutoSize = ConstantTable.GetInt(40340) != 0;
            this.headerLabel.Font = new Font(StringTable.Get(2300),
                                             ConstantTable.GetFloat(40344),
                                             (FontStyle)ConstantTable.GetInt(40348),
                                             (GraphicsUnit)ConstantTable.GetInt(40352),
                                             (byte)ConstantTable.GetInt(40356));
            this.headerLabel.Location = new Point(ConstantTable.GetInt(40360), ConstantTable.GetInt(40364));
            this.headerLabel.Name = StringTable.Get(9804);
            this.headerLabel.Size = new Size(ConstantTable.GetInt(40368), ConstantTable.GetInt(40372));
            this.headerLabel.TabIndex = ConstantTable.GetInt(40376);
            this.headerLabel.Text = StringTable.Get(68045);
            //
            // option10CheckBox
            //
            this.option10CheckBox.AutoSize = ConstantTable.GetInt(40380) != 0;
            this.option10CheckBox.Location = new Point(ConstantTable.GetInt(40384), ConstantTable.GetInt(40388));
            this.option10CheckBox.Name = StringTable.Get(68241);
            this.option10CheckBox.Size = new Size(ConstantTable.GetInt(40392), ConstantTable.GetInt(40396));
            this.option10CheckBox.TabIndex = ConstantTable.GetInt(40400);
            this.option10CheckBox.Text = StringTable.Get(68272);
            this.option10CheckBox.UseVisualStyleBackColor = ConstantTable.GetInt(40404) != 0;
            this.option10CheckBox.CheckedChanged += new System.EventHandler(this.option10CheckBox_CheckedChanged);
            //
            // option11CheckBox
            //
            this.option11CheckBox.AutoSize = ConstantTable.GetInt(40408) != 0;
            this.option11CheckBox.Location = new Point(ConstantTable.GetInt(40412), ConstantTable.GetInt(40416));
            this.option11CheckBox.Name = StringTable.Get(68303);
            this.option11CheckBox.Size = new Size(ConstantTable.GetInt(40420), ConstantTable.GetInt(40424));
            this.option11CheckBox.TabIndex = ConstantTable.GetInt(40428);
            this.option11CheckBox.Text = StringTable.Get(68334);
            this.option11CheckBox.UseVisualStyleBackColor = ConstantTable.GetInt(40432) != 0;
            //
            // displayObjectsLabel
            //
            this.displayObjectsLabel.AutoSize = ConstantTable.GetInt(40436) != 0;
            this.displayObjectsLabel.Location = new Point(ConstantTable.GetInt(40440), ConstantTable.GetInt(40444));
            this.displayObjectsLabel.Name = StringTable.Get(68385);
            this.displayObjectsLabel.Size = new Size(ConstantTable.GetInt(40448), ConstantTable.GetInt(40452));
            this.displayObjectsLabel.TabIndex = ConstantTable.GetInt(40456);
            this.displayObjectsLabel.Text = StringTable.Get(68404);
            this.displayObjectsLabel.Visible = ConstantTable.GetInt(40460) != 0;
            //
            // displayObject1CheckBox
            //
            this.displayObject1CheckBox.AutoSize = ConstantTable.GetInt(40464) != 0;
            this.displayObject1CheckBox.Location = new Point(ConstantTable.GetInt(40468), ConstantTable.GetInt(40472));
            this.displayObject1CheckBox.Name = StringTable.Get(68419);
            this.displayObject1CheckBox.Size = new Size(ConstantTable.GetInt(40476), ConstantTable.GetInt(40480));
            this.displayObject1CheckBox.TabIndex = ConstantTable.GetInt(40484);
            this.displayObject1CheckBox.Text = StringTable.Get(68438);
            this.displayObject1CheckBox.UseVisualStyleBackColor = ConstantTable.GetInt(40488) != 0;
            this.displayObject1CheckBox.Visible = ConstantTable.GetInt(40492) != 0;
            //
            // displayObject2CheckBox
            //
            this.displayObject2CheckBox.AutoSize = ConstantTable.GetInt(40496) != 0;
            this.displayObject2CheckBox.Location = new Point(ConstantTable.GetInt(40500), ConstantTable.GetInt(40504));
            this.displayObject2CheckBox.Name = StringTable.Get(68453);
            this.displayObject2CheckBox.Size = new Size(ConstantTable.GetInt(40508), ConstantTable.GetInt(40512));
            this.displayObject2CheckBox.TabIndex = ConstantTable.GetInt(40516);
            this.displayObject2CheckBox.Text = StringTable.Get(68472);
            this.displayObject2CheckBox.UseVisualStyleBackColor = ConstantTable.GetInt(40520) != 0;
            this.displayObject2CheckBox.Visible = ConstantTable.GetInt(40524) != 0;
            //
            // OptionsForm
            //
            this.AutoScaleDimensions = new SizeF(ConstantTable.GetFloat(40528), ConstantTable.GetFloat(40532));
            this.AutoScaleMode = (AutoScaleMode)ConstantTable.GetInt(40536);
            this.ClientSize = new Size(ConstantTable.GetInt(40540), ConstantTable.GetInt(40544));
            this.Controls.Add(this.displayObject2CheckBox);
            this.Controls.Add(this.displayObject1CheckBox);
            this.Controls.Add(this.displayObjectsLabel);
            this.Controls.Add(this.option11CheckBox);
            this.Controls.Add(this.option10CheckBox);
            this.Controls.Add(this.headerLabel);
            this.Controls.Add(this.defaultsButton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.option9CheckBox);
            this.Controls.Add(this.option8CheckBox);
            this.Controls.Add(this.option7CheckBox);
            this.Controls.Add(this.option6CheckBox);
            this.Controls.Add(this.option5CheckBox);
            this.Controls.Add(this.option4CheckBox);
            this.Controls.Add(this.option3CheckBox);
            this.Controls.Add(this.value3UpDown);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.value2UpDown);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.option2CheckBox);
            this.Controls.Add(this.value1UpDown);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.option1CheckBox);
            this.FormBorderStyle = (FormBorderStyle)ConstantTable.GetInt(40548);
            this.MaximizeBox = ConstantTable.GetInt(40552) != 0;
            this.MinimizeBox = ConstantTable.GetInt(40556) != 0;
            this.Name = StringTable.Get(68487);
            this.ShowIcon = ConstantTable.GetInt(40560) != 0;
            this.ShowInTaskbar = ConstantTable.GetInt(40564) != 0;
            this.StartPosition = (FormStartPosition)ConstantTable.GetInt(40568);
            this.Text = StringTable.Get(68522);
            ((ISupportInitialize)this.value1UpDown).EndInit();
            ((ISupportInitialize)this.value2UpDown).EndInit();
            ((ISupportInitialize)this.value3UpDown).EndInit();
            this.ResumeLayout(ConstantTable.GetInt(40572) != 0);
            this.PerformLayout();
        }
    }
}
