namespace Launcher
{
    partial class InputForm
    {
        private System.ComponentModel.Container components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblGameController = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnZAxis = new System.Windows.Forms.Button();
            this.btnYAxis = new System.Windows.Forms.Button();
            this.btnXAxis = new System.Windows.Forms.Button();
            this.btnPrimaryShoot = new System.Windows.Forms.Button();
            this.btnSecondaryShoot = new System.Windows.Forms.Button();
            this.lblXAxis = new System.Windows.Forms.Label();
            this.lblYAxis = new System.Windows.Forms.Label();
            this.lblZAxis = new System.Windows.Forms.Label();
            this.lblPrimaryShoot = new System.Windows.Forms.Label();
            this.lblSecondaryShoot = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnThrottleAxis = new System.Windows.Forms.Button();
            this.lblThrottleAxis = new System.Windows.Forms.Label();
            this.chkInvertXAxis = new System.Windows.Forms.CheckBox();
            this.chkInvertYAxis = new System.Windows.Forms.CheckBox();
            this.chkInvertZAxis = new System.Windows.Forms.CheckBox();
            this.chkInvertThrottle = new System.Windows.Forms.CheckBox();
            this.btnThrottlePlus = new System.Windows.Forms.Button();
            this.btnThrottleMinus = new System.Windows.Forms.Button();
            this.lblThrottlePlus = new System.Windows.Forms.Label();
            this.lblThrottleMinus = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.nudDeadzone = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.btnTargetCrosshair = new System.Windows.Forms.Button();
            this.btnTargetNearest = new System.Windows.Forms.Button();
            this.lblTargetCrosshair = new System.Windows.Forms.Label();
            this.lblTargetNearest = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.chkForceFeedback = new System.Windows.Forms.CheckBox();
            this.lblTime = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.radioJoystick = new System.Windows.Forms.RadioButton();
            this.radioGamepad = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.nudDeadzone)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(20, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(332, 42);
            this.label1.TabIndex = 0;
            this.label1.Text = "Input Configuration";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(24, 78);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(85, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Game-Controller:";
            // 
            // lblGameController
            // 
            this.lblGameController.AutoSize = true;
            this.lblGameController.Location = new System.Drawing.Point(115, 78);
            this.lblGameController.Name = "lblGameController";
            this.lblGameController.Size = new System.Drawing.Size(38, 13);
            this.lblGameController.TabIndex = 2;
            this.lblGameController.Text = "NONE";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(24, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(267, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Click on button and move axis / push button to change";
            // 
            // btnZAxis
            // 
            this.btnZAxis.Location = new System.Drawing.Point(27, 183);
            this.btnZAxis.Name = "btnZAxis";
            this.btnZAxis.Size = new System.Drawing.Size(172, 23);
            this.btnZAxis.TabIndex = 4;
            this.btnZAxis.Text = "Z-Axis (Roll)";
            this.btnZAxis.UseVisualStyleBackColor = true;
            this.btnZAxis.Click += new System.EventHandler(this.btnZAxis_Click);
            // 
            // btnYAxis
            // 
            this.btnYAxis.Location = new System.Drawing.Point(27, 154);
            this.btnYAxis.Name = "btnYAxis";
            this.btnYAxis.Size = new System.Drawing.Size(172, 23);
            this.btnYAxis.TabIndex = 5;
            this.btnYAxis.Text = "Y-Axis (Pitch)";
            this.btnYAxis.UseVisualStyleBackColor = true;
            this.btnYAxis.Click += new System.EventHandler(this.btnYAxis_Click);
            // 
            // btnXAxis
            // 
            this.btnXAxis.BackColor = System.Drawing.Color.Transparent;
            this.btnXAxis.Location = new System.Drawing.Point(27, 125);
            this.btnXAxis.Name = "btnXAxis";
            this.btnXAxis.Size = new System.Drawing.Size(172, 23);
            this.btnXAxis.TabIndex = 6;
            this.btnXAxis.Text = "X-Axis (Yaw)";
            this.btnXAxis.UseVisualStyleBackColor = false;
            this.btnXAxis.Click += new System.EventHandler(this.btnXAxis_Click);
            // 
            // btnPrimaryShoot
            // 
            this.btnPrimaryShoot.Location = new System.Drawing.Point(27, 302);
            this.btnPrimaryShoot.Name = "btnPrimaryShoot";
            this.btnPrimaryShoot.Size = new System.Drawing.Size(172, 23);
            this.btnPrimaryShoot.TabIndex = 7;
            this.btnPrimaryShoot.Text = "Shoot primary weapon";
            this.btnPrimaryShoot.UseVisualStyleBackColor = true;
            this.btnPrimaryShoot.Click += new System.EventHandler(this.btnPrimaryShoot_Click);
            // 
            // btnSecondaryShoot
            // 
            this.btnSecondaryShoot.Location = new System.Drawing.Point(27, 332);
            this.btnSecondaryShoot.Name = "btnSecondaryShoot";
            this.btnSecondaryShoot.Size = new System.Drawing.Size(172, 23);
            this.btnSecondaryShoot.TabIndex = 8;
            this.btnSecondaryShoot.Text = "Shoot secondary weapon";
            this.btnSecondaryShoot.UseVisualStyleBackColor = true;
            this.btnSecondaryShoot.Click += new System.EventHandler(this.btnSecondaryShoot_Click);
            // 
            // lblXAxis
            // 
            this.lblXAxis.AutoSize = true;
            this.lblXAxis.Location = new System.Drawing.Point(205, 130);
            this.lblXAxis.Name = "lblXAxis";
            this.lblXAxis.Size = new System.Drawing.Size(54, 13);
            this.lblXAxis.TabIndex = 9;
            this.lblXAxis.Text = "NOT SET";
            // 
            // lblYAxis
            // 
            this.lblYAxis.AutoSize = true;
            this.lblYAxis.Location = new System.Drawing.Point(205, 159);
            this.lblYAxis.Name = "lblYAxis";
            this.lblYAxis.Size = new System.Drawing.Size(54, 13);
            this.lblYAxis.TabIndex = 10;
            this.lblYAxis.Text = "NOT SET";
            // 
            // lblZAxis
            // 
            this.lblZAxis.AutoSize = true;
            this.lblZAxis.Location = new System.Drawing.Point(205, 188);
            this.lblZAxis.Name = "lblZAxis";
            this.lblZAxis.Size = new System.Drawing.Size(54, 13);
            this.lblZAxis.TabIndex = 11;
            this.lblZAxis.Text = "NOT SET";
            // 
            // lblPrimaryShoot
            // 
            this.lblPrimaryShoot.AutoSize = true;
            this.lblPrimaryShoot.Location = new System.Drawing.Point(205, 307);
            this.lblPrimaryShoot.Name = "lblPrimaryShoot";
            this.lblPrimaryShoot.Size = new System.Drawing.Size(54, 13);
            this.lblPrimaryShoot.TabIndex = 12;
            this.lblPrimaryShoot.Text = "NOT SET";
            // 
            // lblSecondaryShoot
            // 
            this.lblSecondaryShoot.AutoSize = true;
            this.lblSecondaryShoot.Location = new System.Drawing.Point(205, 337);
            this.lblSecondaryShoot.Name = "lblSecondaryShoot";
            this.lblSecondaryShoot.Size = new System.Drawing.Size(54, 13);
            this.lblSecondaryShoot.TabIndex = 13;
            this.lblSecondaryShoot.Text = "NOT SET";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(267, 493);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 14;
            this.btnSave.Text = "Close";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnThrottleAxis
            // 
            this.btnThrottleAxis.Location = new System.Drawing.Point(27, 213);
            this.btnThrottleAxis.Name = "btnThrottleAxis";
            this.btnThrottleAxis.Size = new System.Drawing.Size(172, 23);
            this.btnThrottleAxis.TabIndex = 15;
            this.btnThrottleAxis.Text = "Throttle (Axis)";
            this.btnThrottleAxis.UseVisualStyleBackColor = true;
            this.btnThrottleAxis.Click += new System.EventHandler(this.btnThrottle_Click);
            // 
            // lblThrottleAxis
            // 
            this.lblThrottleAxis.AutoSize = true;
            this.lblThrottleAxis.Location = new System.Drawing.Point(205, 218);
            this.lblThrottleAxis.Name = "lblThrottleAxis";
            this.lblThrottleAxis.Size = new System.Drawing.Size(54, 13);
            this.lblThrottleAxis.TabIndex = 16;
            this.lblThrottleAxis.Text = "NOT SET";
            // 
            // chkInvertXAxis
            // 
            this.chkInvertXAxis.AutoSize = true;
            this.chkInvertXAxis.Location = new System.Drawing.Point(265, 129);
            this.chkInvertXAxis.Name = "chkInvertXAxis";
            this.chkInvertXAxis.Size = new System.Drawing.Size(53, 17);
            this.chkInvertXAxis.TabIndex = 17;
            this.chkInvertXAxis.Text = "Invert";
            this.chkInvertXAxis.UseVisualStyleBackColor = true;
            this.chkInvertXAxis.CheckedChanged += new System.EventHandler(this.chkInvertXAxis_CheckedChanged);
            // 
            // chkInvertYAxis
            // 
            this.chkInvertYAxis.AutoSize = true;
            this.chkInvertYAxis.Location = new System.Drawing.Point(265, 158);
            this.chkInvertYAxis.Name = "chkInvertYAxis";
            this.chkInvertYAxis.Size = new System.Drawing.Size(53, 17);
            this.chkInvertYAxis.TabIndex = 18;
            this.chkInvertYAxis.Text = "Invert";
            this.chkInvertYAxis.UseVisualStyleBackColor = true;
            this.chkInvertYAxis.CheckedChanged += new System.EventHandler(this.chkInvertYAxis_CheckedChanged);
            // 
            // chkInvertZAxis
            // 
            this.chkInvertZAxis.AutoSize = true;
            this.chkInvertZAxis.Location = new System.Drawing.Point(265, 187);
            this.chkInvertZAxis.Name = "chkInvertZAxis";
            this.chkInvertZAxis.Size = new System.Drawing.Size(53, 17);
            this.chkInvertZAxis.TabIndex = 19;
            this.chkInvertZAxis.Text = "Invert";
            this.chkInvertZAxis.UseVisualStyleBackColor = true;
            this.chkInvertZAxis.CheckedChanged += new System.EventHandler(this.chkInvertZAxis_CheckedChanged);
            // 
            // chkInvertThrottle
            // 
            this.chkInvertThrottle.AutoSize = true;
            this.chkInvertThrottle.Location = new System.Drawing.Point(265, 217);
            this.chkInvertThrottle.Name = "chkInvertThrottle";
            this.chkInvertThrottle.Size = new System.Drawing.Size(53, 17);
            this.chkInvertThrottle.TabIndex = 20;
            this.chkInvertThrottle.Text = "Invert";
            this.chkInvertThrottle.UseVisualStyleBackColor = true;
            this.chkInvertThrottle.CheckedChanged += new System.EventHandler(this.chkInvertThrottle_CheckedChanged);
            // 
            // btnThrottlePlus
            // 
            this.btnThrottlePlus.Location = new System.Drawing.Point(27, 243);
            this.btnThrottlePlus.Name = "btnThrottlePlus";
            this.btnThrottlePlus.Size = new System.Drawing.Size(172, 23);
            this.btnThrottlePlus.TabIndex = 21;
            this.btnThrottlePlus.Text = "Increase Throttle";
            this.btnThrottlePlus.UseVisualStyleBackColor = true;
            this.btnThrottlePlus.Click += new System.EventHandler(this.btnThrottlePlus_Click);
            // 
            // btnThrottleMinus
            // 
            this.btnThrottleMinus.Location = new System.Drawing.Point(27, 273);
            this.btnThrottleMinus.Name = "btnThrottleMinus";
            this.btnThrottleMinus.Size = new System.Drawing.Size(172, 23);
            this.btnThrottleMinus.TabIndex = 22;
            this.btnThrottleMinus.Text = "Decrease Throttle";
            this.btnThrottleMinus.UseVisualStyleBackColor = true;
            this.btnThrottleMinus.Click += new System.EventHandler(this.btnThrottleMinus_Click);
            // 
            // lblThrottlePlus
            // 
            this.lblThrottlePlus.AutoSize = true;
            this.lblThrottlePlus.Location = new System.Drawing.Point(205, 248);
            this.lblThrottlePlus.Name = "lblThrottlePlus";
            this.lblThrottlePlus.Size = new System.Drawing.Size(54, 13);
            this.lblThrottlePlus.TabIndex = 23;
            this.lblThrottlePlus.Text = "NOT SET";
            // 
            // lblThrottleMinus
            // 
            this.lblThrottleMinus.AutoSize = true;
            this.lblThrottleMinus.Location = new System.Drawing.Point(205, 278);
            this.lblThrottleMinus.Name = "lblThrottleMinus";
            this.lblThrottleMinus.Size = new System.Drawing.Size(54, 13);
            this.lblThrottleMinus.TabIndex = 24;
            this.lblThrottleMinus.Text = "NOT SET";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(24, 462);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 13);
            this.label4.TabIndex = 25;
            this.label4.Text = "Deadzone:";
            // 
            // nudDeadzone
            // 
            this.nudDeadzone.Location = new System.Drawing.Point(89, 460);
            this.nudDeadzone.Name = "nudDeadzone";
            this.nudDeadzone.Size = new System.Drawing.Size(42, 20);
            this.nudDeadzone.TabIndex = 26;
            this.nudDeadzone.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudDeadzone.ValueChanged += new System.EventHandler(this.nudDeadzone_ValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(138, 462);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(15, 13);
            this.label5.TabIndex = 27;
            this.label5.Text = "%";
            // 
            // btnTargetCrosshair
            // 
            this.btnTargetCrosshair.Location = new System.Drawing.Point(27, 362);
            this.btnTargetCrosshair.Name = "btnTargetCrosshair";
            this.btnTargetCrosshair.Size = new System.Drawing.Size(172, 23);
            this.btnTargetCrosshair.TabIndex = 28;
            this.btnTargetCrosshair.Text = "Lock-On Enemy";
            this.btnTargetCrosshair.UseVisualStyleBackColor = true;
            this.btnTargetCrosshair.Click += new System.EventHandler(this.btnTargetCrosshair_Click);
            // 
            // btnTargetNearest
            // 
            this.btnTargetNearest.Enabled = false;
            this.btnTargetNearest.Location = new System.Drawing.Point(27, 392);
            this.btnTargetNearest.Name = "btnTargetNearest";
            this.btnTargetNearest.Size = new System.Drawing.Size(172, 23);
            this.btnTargetNearest.TabIndex = 29;
            this.btnTargetNearest.Text = "Lock-On Enemy";
            this.btnTargetNearest.UseVisualStyleBackColor = true;
            this.btnTargetNearest.Visible = false;
            this.btnTargetNearest.Click += new System.EventHandler(this.btnTargetNearest_Click);
            // 
            // lblTargetCrosshair
            // 
            this.lblTargetCrosshair.AutoSize = true;
            this.lblTargetCrosshair.Location = new System.Drawing.Point(205, 367);
            this.lblTargetCrosshair.Name = "lblTargetCrosshair";
            this.lblTargetCrosshair.Size = new System.Drawing.Size(54, 13);
            this.lblTargetCrosshair.TabIndex = 30;
            this.lblTargetCrosshair.Text = "NOT SET";
            // 
            // lblTargetNearest
            // 
            this.lblTargetNearest.AutoSize = true;
            this.lblTargetNearest.Enabled = false;
            this.lblTargetNearest.Location = new System.Drawing.Point(205, 397);
            this.lblTargetNearest.Name = "lblTargetNearest";
            this.lblTargetNearest.Size = new System.Drawing.Size(54, 13);
            this.lblTargetNearest.TabIndex = 31;
            this.lblTargetNearest.Text = "NOT SET";
            this.lblTargetNearest.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(27, 431);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(88, 13);
            this.label6.TabIndex = 32;
            this.label6.Text = "Force-Feedback:";
            // 
            // chkForceFeedback
            // 
            this.chkForceFeedback.AutoSize = true;
            this.chkForceFeedback.Location = new System.Drawing.Point(121, 430);
            this.chkForceFeedback.Name = "chkForceFeedback";
            this.chkForceFeedback.Size = new System.Drawing.Size(15, 14);
            this.chkForceFeedback.TabIndex = 33;
            this.chkForceFeedback.UseVisualStyleBackColor = true;
            this.chkForceFeedback.CheckedChanged += new System.EventHandler(this.chkForceFeedback_CheckedChanged);
            // 
            // lblTime
            // 
            this.lblTime.AutoSize = true;
            this.lblTime.Font = new System.Drawing.Font("Consolas", 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTime.Location = new System.Drawing.Point(302, 289);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(67, 75);
            this.lblTime.TabIndex = 34;
            this.lblTime.Text = "0";
            this.lblTime.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(24, 100);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(34, 13);
            this.label7.TabIndex = 35;
            this.label7.Text = "Type:";
            // 
            // radioJoystick
            // 
            this.radioJoystick.AutoSize = true;
            this.radioJoystick.Checked = true;
            this.radioJoystick.Location = new System.Drawing.Point(64, 98);
            this.radioJoystick.Name = "radioJoystick";
            this.radioJoystick.Size = new System.Drawing.Size(63, 17);
            this.radioJoystick.TabIndex = 36;
            this.radioJoystick.TabStop = true;
            this.radioJoystick.Text = "Joystick";
            this.radioJoystick.UseVisualStyleBackColor = true;
            this.radioJoystick.CheckedChanged += new System.EventHandler(this.radioJoystick_CheckedChanged);
            // 
            // radioGamepad
            // 
            this.radioGamepad.AutoSize = true;
            this.radioGamepad.Location = new System.Drawing.Point(133, 98);
            this.radioGamepad.Name = "radioGamepad";
            this.radioGamepad.Size = new System.Drawing.Size(71, 17);
            this.radioGamepad.TabIndex = 37;
            this.radioGamepad.TabStop = true;
            this.radioGamepad.Text = "Gamepad";
            this.radioGamepad.UseVisualStyleBackColor = true;
            this.radioGamepad.CheckedChanged += new System.EventHandler(this.radioGamepad_CheckedChanged);
            // 
            // InputForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(415, 528);
            this.ControlBox = false;
            this.Controls.Add(this.radioGamepad);
            this.Controls.Add(this.radioJoystick);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lblTime);
            this.Controls.Add(this.chkForceFeedback);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lblTargetNearest);
            this.Controls.Add(this.lblTargetCrosshair);
            this.Controls.Add(this.btnTargetNearest);
            this.Controls.Add(this.btnTargetCrosshair);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.nudDeadzone);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblThrottleMinus);
            this.Controls.Add(this.lblThrottlePlus);
            this.Controls.Add(this.btnThrottleMinus);
            this.Controls.Add(this.btnThrottlePlus);
            this.Controls.Add(this.chkInvertThrottle);
            this.Controls.Add(this.chkInvertZAxis);
            this.Controls.Add(this.chkInvertYAxis);
            this.Controls.Add(this.chkInvertXAxis);
            this.Controls.Add(this.lblThrottleAxis);
            this.Controls.Add(this.btnThrottleAxis);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblSecondaryShoot);
            this.Controls.Add(this.lblPrimaryShoot);
            this.Controls.Add(this.lblZAxis);
            this.Controls.Add(this.lblYAxis);
            this.Controls.Add(this.lblXAxis);
            this.Controls.Add(this.btnSecondaryShoot);
            this.Controls.Add(this.btnPrimaryShoot);
            this.Controls.Add(this.btnXAxis);
            this.Controls.Add(this.btnYAxis);
            this.Controls.Add(this.btnZAxis);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblGameController);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "InputForm";
            this.Text = "InputForm";
            this.Load += new System.EventHandler(this.InputForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudDeadzone)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblGameController;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnZAxis;
        private System.Windows.Forms.Button btnYAxis;
        private System.Windows.Forms.Button btnXAxis;
        private System.Windows.Forms.Button btnPrimaryShoot;
        private System.Windows.Forms.Button btnSecondaryShoot;
        private System.Windows.Forms.Label lblXAxis;
        private System.Windows.Forms.Label lblYAxis;
        private System.Windows.Forms.Label lblZAxis;
        private System.Windows.Forms.Label lblPrimaryShoot;
        private System.Windows.Forms.Label lblSecondaryShoot;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnThrottleAxis;
        private System.Windows.Forms.Label lblThrottleAxis;
        private System.Windows.Forms.CheckBox chkInvertXAxis;
        private System.Windows.Forms.CheckBox chkInvertYAxis;
        private System.Windows.Forms.CheckBox chkInvertZAxis;
        private System.Windows.Forms.CheckBox chkInvertThrottle;
        private System.Windows.Forms.Button btnThrottlePlus;
        private System.Windows.Forms.Button btnThrottleMinus;
        private System.Windows.Forms.Label lblThrottlePlus;
        private System.Windows.Forms.Label lblThrottleMinus;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown nudDeadzone;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnTargetCrosshair;
        private System.Windows.Forms.Button btnTargetNearest;
        private System.Windows.Forms.Label lblTargetCrosshair;
        private System.Windows.Forms.Label lblTargetNearest;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox chkForceFeedback;
        private System.Windows.Forms.Label lblTime;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.RadioButton radioJoystick;
        private System.Windows.Forms.RadioButton radioGamepad;
    }
}
