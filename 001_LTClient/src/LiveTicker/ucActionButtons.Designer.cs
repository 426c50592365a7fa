namespace LT.Client.LiveTicker
{
    partial class ucActionButtons
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private cActionButton btnDoB;
        private cActionButton btn2min;
        private cActionButton btnV;
        private cActionButton btnTor;
        private cActionButton btnParade;
        private cActionButton btnFehler;
        private cActionButton btn7m;
        private cActionButton btnTF;
        private cActionButton btnTorWart;
        private cActionButton btnTopScorer;
        private System.Windows.Forms.ToolTip TTip;
        private cActionButton btn2min2;
        private cActionButton btnDmB;
        private LTSimpleActionButton btnChangeTeams;
        private cActionButton btnMTO;
        private cActionButton btnTor7m;
        private System.Windows.Forms.Timer timerTWButton;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucActionButtons));
            this.TTip = new System.Windows.Forms.ToolTip(this.components);
            this.btnChangeTeams = new LT.Client.LiveTicker.LTSimpleActionButton();
            this.timerTWButton = new System.Windows.Forms.Timer(this.components);
            this.btnTor7m = new LT.Client.LiveTicker.cActionButton(this.components);
            this.btnMTO = new LT.Client.LiveTicker.cActionButton(this.components);
            this.btnDmB = new LT.Client.LiveTicker.cActionButton(this.components);
            this.btn2min2 = new LT.Client.LiveTicker.cActionButton(this.components);
            this.btnTopScorer = new LT.Client.LiveTicker.cActionButton(this.components);
            this.btnTorWart = new LT.Client.LiveTicker.cActionButton(this.components);
            this.btnDoB = new LT.Client.LiveTicker.cActionButton(this.components);
            this.btn2min = new LT.Client.LiveTicker.cActionButton(this.components);
            this.btnV = new LT.Client.LiveTicker.cActionButton(this.components);
            this.btnTor = new LT.Client.LiveTicker.cActionButton(this.components);
            this.btnParade = new LT.Client.LiveTicker.cActionButton(this.components);
            this.btnFehler = new LT.Client.LiveTicker.cActionButton(this.components);
            this.btn7m = new LT.Client.LiveTicker.cActionButton(this.components);
            this.btnTF = new LT.Client.LiveTicker.cActionButton(this.components);
            this.SuspendLayout();
            // 
            // btnChangeTeams
            // 
            this.btnChangeTeams.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnChangeTeams.Image = global::LT.Client.Properties.Resources.team_change;
            this.btnChangeTeams.Location = new System.Drawing.Point(55, 482);
            this.btnChangeTeams.Name = "btnChangeTeams";
            this.btnChangeTeams.Size = new System.Drawing.Size(44, 42);
            this.btnChangeTeams.TabIndex = 20;
            this.btnChangeTeams.UseVisualStyleBackColor = false;
            this.btnChangeTeams.ActionButtonType = ActionButtonTyp.ChangeTeams;
            this.btnChangeTeams.Click += new System.EventHandler(this.btnChangeTeams_Click);
            // 
            // timerTWButton
            // 
            this.timerTWButton.Interval = 500;
            this.timerTWButton.Tick += new System.EventHandler(this.timerTWButton_Tick);
            // 
            // btnTor7m
            // 
            this.btnTor7m.Appearance = System.Windows.Forms.Appearance.Button;
            this.btnTor7m.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnTor7m.ButtonType = ActionButtonTyp.Tor7m;
            this.btnTor7m.CheckedBackcolor = System.Drawing.Color.LemonChiffon;
            this.btnTor7m.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTor7m.Image = ((System.Drawing.Image)(resources.GetObject("btnTor7m.Image")));
            this.btnTor7m.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTor7m.Location = new System.Drawing.Point(3, 162);
            this.btnTor7m.Name = "btnTor7m";
            this.btnTor7m.ShowButtonText = true;
            this.btnTor7m.ShowToolTip = false;
            this.btnTor7m.Size = new System.Drawing.Size(96, 42);
            this.btnTor7m.TabIndex = 5;
            this.btnTor7m.Tag = "txt0096";
            this.btnTor7m.Text = "7m";
            this.btnTor7m.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTor7m.UseDarkAsDisabledColor = true;
            this.btnTor7m.UseVisualStyleBackColor = false;
            this.btnTor7m.OnAction += new System.EventHandler(this.cActionButton_OnAction);
            // 
            // btnMTO
            // 
            this.btnMTO.Appearance = System.Windows.Forms.Appearance.Button;
            this.btnMTO.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnMTO.ButtonType = ActionButtonTyp.MedicalTO;
            this.btnMTO.CheckedBackcolor = System.Drawing.Color.White;
            this.btnMTO.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMTO.Image = ((System.Drawing.Image)(resources.GetObject("btnMTO.Image")));
            this.btnMTO.Location = new System.Drawing.Point(55, 405);
            this.btnMTO.Name = "btnMTO";
            this.btnMTO.ShowButtonText = false;
            this.btnMTO.ShowToolTip = false;
            this.btnMTO.Size = new System.Drawing.Size(44, 42);
            this.btnMTO.TabIndex = 21;
            this.btnMTO.Tag = "txt0266";
            this.btnMTO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMTO.UseDarkAsDisabledColor = true;
            this.btnMTO.UseVisualStyleBackColor = false;
            this.btnMTO.OnAction += new System.EventHandler(this.cActionButton_OnAction);
            // 
            // btnDmB
            // 
            this.btnDmB.Appearance = System.Windows.Forms.Appearance.Button;
            this.btnDmB.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnDmB.ButtonType = ActionButtonTyp.DmB;
            this.btnDmB.CheckedBackcolor = System.Drawing.Color.Blue;
            this.btnDmB.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDmB.Image = ((System.Drawing.Image)(resources.GetObject("btnDmB.Image")));
            this.btnDmB.Location = new System.Drawing.Point(55, 351);
            this.btnDmB.Name = "btnDmB";
            this.btnDmB.ShowButtonText = false;
            this.btnDmB.ShowToolTip = false;
            this.btnDmB.Size = new System.Drawing.Size(44, 42);
            this.btnDmB.TabIndex = 12;
            this.btnDmB.Tag = "txt0264";
            this.btnDmB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDmB.UseDarkAsDisabledColor = true;
            this.btnDmB.UseVisualStyleBackColor = false;
            this.btnDmB.OnAction += new System.EventHandler(this.cActionButton_OnAction);
            // 
            // btn2min2
            // 
            this.btn2min2.Appearance = System.Windows.Forms.Appearance.Button;
            this.btn2min2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btn2min2.ButtonType = ActionButtonTyp.Zeitstrafe2p2;
            this.btn2min2.CheckedBackcolor = System.Drawing.Color.LemonChiffon;
            this.btn2min2.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn2min2.Image = ((System.Drawing.Image)(resources.GetObject("btn2min2.Image")));
            this.btn2min2.Location = new System.Drawing.Point(55, 303);
            this.btn2min2.Name = "btn2min2";
            this.btn2min2.ShowButtonText = false;
            this.btn2min2.ShowToolTip = false;
            this.btn2min2.Size = new System.Drawing.Size(44, 42);
            this.btn2min2.TabIndex = 11;
            this.btn2min2.Tag = "txt0263";
            this.btn2min2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn2min2.UseDarkAsDisabledColor = true;
            this.btn2min2.UseVisualStyleBackColor = false;
            this.btn2min2.OnAction += new System.EventHandler(this.cActionButton_OnAction);
            // 
            // btnTopScorer
            // 
            this.btnTopScorer.Appearance = System.Windows.Forms.Appearance.Button;
            this.btnTopScorer.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnTopScorer.ButtonType = ActionButtonTyp.TopScorer;
            this.btnTopScorer.CheckedBackcolor = System.Drawing.Color.Cyan;
            this.btnTopScorer.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTopScorer.Image = ((System.Drawing.Image)(resources.GetObject("btnTopScorer.Image")));
            this.btnTopScorer.Location = new System.Drawing.Point(3, 482);
            this.btnTopScorer.Name = "btnTopScorer";
            this.btnTopScorer.ShowButtonText = false;
            this.btnTopScorer.ShowToolTip = false;
            this.btnTopScorer.Size = new System.Drawing.Size(44, 42);
            this.btnTopScorer.TabIndex = 10;
            this.btnTopScorer.Tag = "txt0245";
            this.btnTopScorer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTopScorer.UseDarkAsDisabledColor = true;
            this.btnTopScorer.UseVisualStyleBackColor = false;
            this.btnTopScorer.OnAction += new System.EventHandler(this.cActionButton_OnAction);
            // 
            // btnTorWart
            // 
            this.btnTorWart.Appearance = System.Windows.Forms.Appearance.Button;
            this.btnTorWart.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnTorWart.ButtonType = ActionButtonTyp.Torwart;
            this.btnTorWart.CheckedBackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btnTorWart.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTorWart.Image = ((System.Drawing.Image)(resources.GetObject("btnTorWart.Image")));
            this.btnTorWart.Location = new System.Drawing.Point(3, 405);
            this.btnTorWart.Name = "btnTorWart";
            this.btnTorWart.ShowButtonText = false;
            this.btnTorWart.ShowToolTip = false;
            this.btnTorWart.Size = new System.Drawing.Size(44, 42);
            this.btnTorWart.TabIndex = 9;
            this.btnTorWart.Tag = "txt0158";
            this.btnTorWart.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTorWart.UseDarkAsDisabledColor = true;
            this.btnTorWart.UseVisualStyleBackColor = false;
            this.btnTorWart.OnAction += new System.EventHandler(this.cActionButton_OnAction);
            // 
            // btnDoB
            // 
            this.btnDoB.Appearance = System.Windows.Forms.Appearance.Button;
            this.btnDoB.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnDoB.ButtonType = ActionButtonTyp.DoB;
            this.btnDoB.CheckedBackcolor = System.Drawing.Color.Red;
            this.btnDoB.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDoB.Image = ((System.Drawing.Image)(resources.GetObject("btnDoB.Image")));
            this.btnDoB.Location = new System.Drawing.Point(3, 351);
            this.btnDoB.Name = "btnDoB";
            this.btnDoB.ShowButtonText = false;
            this.btnDoB.ShowToolTip = false;
            this.btnDoB.Size = new System.Drawing.Size(44, 42);
            this.btnDoB.TabIndex = 8;
            this.btnDoB.Tag = "txt0265";
            this.btnDoB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDoB.UseDarkAsDisabledColor = true;
            this.btnDoB.UseVisualStyleBackColor = false;
            this.btnDoB.OnAction += new System.EventHandler(this.cActionButton_OnAction);
            // 
            // btn2min
            // 
            this.btn2min.Appearance = System.Windows.Forms.Appearance.Button;
            this.btn2min.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btn2min.ButtonType = ActionButtonTyp.Zeitstrafe;
            this.btn2min.CheckedBackcolor = System.Drawing.Color.LemonChiffon;
            this.btn2min.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn2min.Image = ((System.Drawing.Image)(resources.GetObject("btn2min.Image")));
            this.btn2min.Location = new System.Drawing.Point(3, 303);
            this.btn2min.Name = "btn2min";
            this.btn2min.ShowButtonText = false;
            this.btn2min.ShowToolTip = false;
            this.btn2min.Size = new System.Drawing.Size(44, 42);
            this.btn2min.TabIndex = 7;
            this.btn2min.Tag = "txt0102";
            this.btn2min.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn2min.UseDarkAsDisabledColor = true;
            this.btn2min.UseVisualStyleBackColor = false;
            this.btn2min.OnAction += new System.EventHandler(this.cActionButton_OnAction);
            // 
            // btnV
            // 
            this.btnV.Appearance = System.Windows.Forms.Appearance.Button;
            this.btnV.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnV.ButtonType = ActionButtonTyp.Verwarnung;
            this.btnV.CheckedBackcolor = System.Drawing.Color.Yellow;
            this.btnV.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnV.Image = ((System.Drawing.Image)(resources.GetObject("btnV.Image")));
            this.btnV.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnV.Location = new System.Drawing.Point(3, 255);
            this.btnV.Name = "btnV";
            this.btnV.ShowButtonText = true;
            this.btnV.ShowToolTip = false;
            this.btnV.Size = new System.Drawing.Size(96, 42);
            this.btnV.TabIndex = 6;
            this.btnV.Tag = "txt0101";
            this.btnV.Text = "V";
            this.btnV.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnV.UseDarkAsDisabledColor = true;
            this.btnV.UseVisualStyleBackColor = false;
            this.btnV.OnAction += new System.EventHandler(this.cActionButton_OnAction);
            // 
            // btnTor
            // 
            this.btnTor.Appearance = System.Windows.Forms.Appearance.Button;
            this.btnTor.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnTor.ButtonType = ActionButtonTyp.Tor;
            this.btnTor.CheckedBackcolor = System.Drawing.Color.LemonChiffon;
            this.btnTor.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTor.Image = ((System.Drawing.Image)(resources.GetObject("btnTor.Image")));
            this.btnTor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTor.Location = new System.Drawing.Point(3, 147);
            this.btnTor.Name = "btnTor";
            this.btnTor.ShowButtonText = true;
            this.btnTor.ShowToolTip = false;
            this.btnTor.Size = new System.Drawing.Size(96, 42);
            this.btnTor.TabIndex = 4;
            this.btnTor.Tag = "txt0099";
            this.btnTor.Text = "Tor";
            this.btnTor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTor.UseDarkAsDisabledColor = true;
            this.btnTor.UseVisualStyleBackColor = false;
            this.btnTor.OnAction += new System.EventHandler(this.cActionButton_OnAction);
            // 
            // btnParade
            // 
            this.btnParade.Appearance = System.Windows.Forms.Appearance.Button;
            this.btnParade.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnParade.ButtonType = ActionButtonTyp.Parade;
            this.btnParade.CheckedBackcolor = System.Drawing.Color.LemonChiffon;
            this.btnParade.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnParade.Location = new System.Drawing.Point(3, 99);
            this.btnParade.Name = "btnParade";
            this.btnParade.ShowButtonText = true;
            this.btnParade.ShowToolTip = false;
            this.btnParade.Size = new System.Drawing.Size(96, 42);
            this.btnParade.TabIndex = 3;
            this.btnParade.Tag = "txt0098";
            this.btnParade.Text = "Parade";
            this.btnParade.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnParade.UseDarkAsDisabledColor = true;
            this.btnParade.UseVisualStyleBackColor = false;
            this.btnParade.OnAction += new System.EventHandler(this.cActionButton_OnAction);
            // 
            // btnFehler
            // 
            this.btnFehler.Appearance = System.Windows.Forms.Appearance.Button;
            this.btnFehler.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnFehler.ButtonType = ActionButtonTyp.Fehler;
            this.btnFehler.CheckedBackcolor = System.Drawing.Color.LemonChiffon;
            this.btnFehler.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFehler.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFehler.Location = new System.Drawing.Point(3, 51);
            this.btnFehler.Name = "btnFehler";
            this.btnFehler.ShowButtonText = true;
            this.btnFehler.ShowToolTip = false;
            this.btnFehler.Size = new System.Drawing.Size(96, 42);
            this.btnFehler.TabIndex = 2;
            this.btnFehler.Tag = "txt0097";
            this.btnFehler.Text = "Fehler";
            this.btnFehler.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnFehler.UseDarkAsDisabledColor = true;
            this.btnFehler.UseVisualStyleBackColor = false;
            this.btnFehler.OnAction += new System.EventHandler(this.cActionButton_OnAction);
            // 
            // btn7m
            // 
            this.btn7m.Appearance = System.Windows.Forms.Appearance.Button;
            this.btn7m.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btn7m.ButtonType = ActionButtonTyp.Penalty;
            this.btn7m.CheckedBackcolor = System.Drawing.Color.LemonChiffon;
            this.btn7m.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn7m.Location = new System.Drawing.Point(3, 3);
            this.btn7m.Name = "btn7m";
            this.btn7m.ShowButtonText = true;
            this.btn7m.ShowToolTip = false;
            this.btn7m.Size = new System.Drawing.Size(96, 42);
            this.btn7m.TabIndex = 1;
            this.btn7m.Tag = "txt0096";
            this.btn7m.Text = "7m";
            this.btn7m.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn7m.UseDarkAsDisabledColor = true;
            this.btn7m.UseVisualStyleBackColor = false;
            this.btn7m.OnAction += new System.EventHandler(this.cActionButton_OnAction);
            // 
            // btnTF
            // 
            this.btnTF.Appearance = System.Windows.Forms.Appearance.Button;
            this.btnTF.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnTF.ButtonType = ActionButtonTyp.Technischer_Fehler;
            this.btnTF.CheckedBackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnTF.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTF.Image = ((System.Drawing.Image)(resources.GetObject("btnTF.Image")));
            this.btnTF.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTF.Location = new System.Drawing.Point(3, 201);
            this.btnTF.Name = "btnTF";
            this.btnTF.ShowButtonText = true;
            this.btnTF.ShowToolTip = false;
            this.btnTF.Size = new System.Drawing.Size(96, 42);
            this.btnTF.TabIndex = 5;
            this.btnTF.Tag = "txt0100";
            this.btnTF.Text = "TF";
            this.btnTF.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTF.UseDarkAsDisabledColor = true;
            this.btnTF.UseVisualStyleBackColor = false;
            this.btnTF.OnAction += new System.EventHandler(this.cActionButton_OnAction);
            // 
            // ucActionButtons
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.btnTor7m);
            this.Controls.Add(this.btnMTO);
            this.Controls.Add(this.btnChangeTeams);
            this.Controls.Add(this.btnDmB);
            this.Controls.Add(this.btn2min2);
            this.Controls.Add(this.btnTopScorer);
            this.Controls.Add(this.btnTorWart);
            this.Controls.Add(this.btnDoB);
            this.Controls.Add(this.btn2min);
            this.Controls.Add(this.btnV);
            this.Controls.Add(this.btnTor);
            this.Controls.Add(this.btnParade);
            this.Controls.Add(this.btnFehler);
            this.Controls.Add(this.btn7m);
            this.Controls.Add(this.btnTF);
            this.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.Name = "ucActionButtons";
            this.Size = new System.Drawing.Size(104, 531);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
