namespace Aldevik.Apps.HashTool
{
    partial class frmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlInput = new System.Windows.Forms.Panel();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.pnlMessage = new System.Windows.Forms.Panel();
            this.lblMessage = new System.Windows.Forms.Label();
            this.btnHashFile = new System.Windows.Forms.Button();
            this.pnlDropDown = new System.Windows.Forms.Panel();
            this.cbHashMethod = new System.Windows.Forms.ComboBox();
            this.pnlHashTool = new System.Windows.Forms.Panel();
            this.lblLine2 = new System.Windows.Forms.Label();
            this.lblHashTool = new System.Windows.Forms.Label();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlLogo = new System.Windows.Forms.Panel();
            this.btnSelectOutputFile = new System.Windows.Forms.Button();
            this.btnSelectSourceFile = new System.Windows.Forms.Button();
            this.pbLogo = new System.Windows.Forms.PictureBox();
            this.pnlMain.SuspendLayout();
            this.pnlInput.SuspendLayout();
            this.pnlMessage.SuspendLayout();
            this.pnlDropDown.SuspendLayout();
            this.pnlHashTool.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlLogo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlInput);
            this.pnlMain.Controls.Add(this.pnlHashTool);
            this.pnlMain.Controls.Add(this.pnlTop);
            this.pnlMain.Location = new System.Drawing.Point(19, 25);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(554, 462);
            this.pnlMain.TabIndex = 0;
            // 
            // pnlInput
            // 
            this.pnlInput.Controls.Add(this.progressBar);
            this.pnlInput.Controls.Add(this.pnlMessage);
            this.pnlInput.Controls.Add(this.btnHashFile);
            this.pnlInput.Controls.Add(this.pnlDropDown);
            this.pnlInput.Controls.Add(this.btnSelectOutputFile);
            this.pnlInput.Controls.Add(this.btnSelectSourceFile);
            this.pnlInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlInput.Location = new System.Drawing.Point(0, 156);
            this.pnlInput.Name = "pnlInput";
            this.pnlInput.Size = new System.Drawing.Size(554, 283);
            this.pnlInput.TabIndex = 2;
            // 
            // progressBar
            // 
            this.progressBar.Enabled = false;
            this.progressBar.Location = new System.Drawing.Point(90, 243);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(340, 10);
            this.progressBar.Step = 100;
            this.progressBar.TabIndex = 7;
            this.progressBar.Value = 40;
            // 
            // pnlMessage
            // 
            this.pnlMessage.Controls.Add(this.lblMessage);
            this.pnlMessage.Location = new System.Drawing.Point(92, 15);
            this.pnlMessage.Name = "pnlMessage";
            this.pnlMessage.Size = new System.Drawing.Size(340, 37);
            this.pnlMessage.TabIndex = 6;
            // 
            // lblMessage
            // 
            this.lblMessage.BackColor = System.Drawing.Color.Pink;
            this.lblMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMessage.Location = new System.Drawing.Point(0, 0);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(340, 37);
            this.lblMessage.TabIndex = 0;
            this.lblMessage.Text = "The file you have selected is not a valid TXT file";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnHashFile
            // 
            this.btnHashFile.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.btnHashFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHashFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHashFile.ForeColor = System.Drawing.Color.LightGray;
            this.btnHashFile.Location = new System.Drawing.Point(90, 190);
            this.btnHashFile.Name = "btnHashFile";
            this.btnHashFile.Size = new System.Drawing.Size(340, 36);
            this.btnHashFile.TabIndex = 5;
            this.btnHashFile.Text = "Hash File";
            this.btnHashFile.UseVisualStyleBackColor = false;
            this.btnHashFile.Click += new System.EventHandler(this.btnHashFile_Click);
            // 
            // pnlDropDown
            // 
            this.pnlDropDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDropDown.Controls.Add(this.cbHashMethod);
            this.pnlDropDown.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlDropDown.Location = new System.Drawing.Point(92, 100);
            this.pnlDropDown.Name = "pnlDropDown";
            this.pnlDropDown.Size = new System.Drawing.Size(340, 35);
            this.pnlDropDown.TabIndex = 4;
            // 
            // cbHashMethod
            // 
            this.cbHashMethod.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbHashMethod.AutoCompleteCustomSource.AddRange(new string[] {
            "MD5",
            "SHA256"});
            this.cbHashMethod.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbHashMethod.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbHashMethod.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbHashMethod.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbHashMethod.FormattingEnabled = true;
            this.cbHashMethod.ItemHeight = 20;
            this.cbHashMethod.Items.AddRange(new object[] {
            "MD5",
            "SHA256"});
            this.cbHashMethod.Location = new System.Drawing.Point(2, 2);
            this.cbHashMethod.Name = "cbHashMethod";
            this.cbHashMethod.Size = new System.Drawing.Size(333, 28);
            this.cbHashMethod.TabIndex = 2;
            this.cbHashMethod.Text = "Select hash type";
            this.cbHashMethod.SelectedIndexChanged += new System.EventHandler(this.cbHashMethod_SelectedIndexChanged);
            // 
            // pnlHashTool
            // 
            this.pnlHashTool.Controls.Add(this.lblLine2);
            this.pnlHashTool.Controls.Add(this.lblHashTool);
            this.pnlHashTool.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHashTool.Location = new System.Drawing.Point(0, 43);
            this.pnlHashTool.Name = "pnlHashTool";
            this.pnlHashTool.Size = new System.Drawing.Size(554, 113);
            this.pnlHashTool.TabIndex = 1;
            // 
            // lblLine2
            // 
            this.lblLine2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLine2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLine2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblLine2.Location = new System.Drawing.Point(0, 70);
            this.lblLine2.Name = "lblLine2";
            this.lblLine2.Size = new System.Drawing.Size(554, 43);
            this.lblLine2.TabIndex = 1;
            this.lblLine2.Text = "Only text files are allowed.\r\nOne email per line, no special characters like , ; : etc.";
            this.lblLine2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblHashTool
            // 
            this.lblHashTool.BackColor = System.Drawing.SystemColors.Control;
            this.lblHashTool.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHashTool.Font = new System.Drawing.Font("Arial", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHashTool.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblHashTool.Location = new System.Drawing.Point(0, 0);
            this.lblHashTool.Name = "lblHashTool";
            this.lblHashTool.Size = new System.Drawing.Size(554, 70);
            this.lblHashTool.TabIndex = 0;
            this.lblHashTool.Text = "HASH TOOL";
            this.lblHashTool.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.pnlLogo);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(554, 43);
            this.pnlTop.TabIndex = 0;
            // 
            // pnlLogo
            // 
            this.pnlLogo.Controls.Add(this.pbLogo);
            this.pnlLogo.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLogo.Location = new System.Drawing.Point(0, 0);
            this.pnlLogo.Name = "pnlLogo";
            this.pnlLogo.Size = new System.Drawing.Size(142, 43);
            this.pnlLogo.TabIndex = 0;
            // 
            // btnSelectOutputFile
            // 
            this.btnSelectOutputFile.BackColor = System.Drawing.Color.LightGray;
            this.btnSelectOutputFile.FlatAppearance.BorderSize = 0;
            this.btnSelectOutputFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelectOutputFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelectOutputFile.ForeColor = System.Drawing.Color.DodgerBlue;
            this.btnSelectOutputFile.Image = global::Aldevik.Apps.HashTool.Properties.Resources.folderIco;
            this.btnSelectOutputFile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSelectOutputFile.Location = new System.Drawing.Point(90, 145);
            this.btnSelectOutputFile.Name = "btnSelectOutputFile";
            this.btnSelectOutputFile.Size = new System.Drawing.Size(342, 37);
            this.btnSelectOutputFile.TabIndex = 3;
            this.btnSelectOutputFile.Text = "    select the output file";
            this.btnSelectOutputFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSelectOutputFile.UseVisualStyleBackColor = false;
            this.btnSelectOutputFile.Click += new System.EventHandler(this.btnSelectOutputFile_Click);
            // 
            // btnSelectSourceFile
            // 
            this.btnSelectSourceFile.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnSelectSourceFile.FlatAppearance.BorderSize = 0;
            this.btnSelectSourceFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelectSourceFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelectSourceFile.ForeColor = System.Drawing.Color.White;
            this.btnSelectSourceFile.Location = new System.Drawing.Point(92, 58);
            this.btnSelectSourceFile.Name = "btnSelectSourceFile";
            this.btnSelectSourceFile.Size = new System.Drawing.Size(340, 36);
            this.btnSelectSourceFile.TabIndex = 1;
            this.btnSelectSourceFile.Text = "Select a file from your computer";
            this.btnSelectSourceFile.UseVisualStyleBackColor = false;
            this.btnSelectSourceFile.Click += new System.EventHandler(this.btnSelectSourceFile_Click);
            // 
            // pbLogo
            // 
            this.pbLogo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLogo.Enabled = false;
            this.pbLogo.Image = global::Aldevik.Apps.HashTool.Properties.Resources.aldevikLogo;
            this.pbLogo.Location = new System.Drawing.Point(0, 0);
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.Size = new System.Drawing.Size(142, 43);
            this.pbLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbLogo.TabIndex = 0;
            this.pbLogo.TabStop = false;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(592, 494);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMain";
            this.pnlMain.ResumeLayout(false);
            this.pnlInput.ResumeLayout(false);
            this.pnlMessage.ResumeLayout(false);
            this.pnlDropDown.ResumeLayout(false);
            this.pnlHashTool.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlLogo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlLogo;
        private System.Windows.Forms.PictureBox pbLogo;
        private System.Windows.Forms.Panel pnlHashTool;
        private System.Windows.Forms.Panel pnlInput;
        private System.Windows.Forms.Label lblLine2;
        private System.Windows.Forms.Label lblHashTool;
        private System.Windows.Forms.Button btnSelectOutputFile;
        private System.Windows.Forms.Button btnSelectSourceFile;
        private System.Windows.Forms.Panel pnlDropDown;
        private System.Windows.Forms.ComboBox cbHashMethod;
        private System.Windows.Forms.Button btnHashFile;
        private System.Windows.Forms.Panel pnlMessage;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.ProgressBar progressBar;
    }
}
