namespace IULBMessenger
{
    partial class Form1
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            LidorSystems.IntegralUI.Style.WatermarkImage watermarkImage1 = new LidorSystems.IntegralUI.Style.WatermarkImage();
            this.flags = new System.Windows.Forms.ImageList(this.components);
            this.imgItems = new System.Windows.Forms.ImageList(this.components);
            this.imgLarge = new System.Windows.Forms.ImageList(this.components);
            this.lbMessenger = new LidorSystems.IntegralUI.Lists.ListBox();
            ((System.ComponentModel.ISupportInitialize)(this.lbMessenger)).BeginInit();
            this.SuspendLayout();
            // 
            // flags
            // 
            this.flags.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("flags.ImageStream")));
            this.flags.TransparentColor = System.Drawing.Color.Transparent;
            this.flags.Images.SetKeyName(0, "blue_flag.ico");
            this.flags.Images.SetKeyName(1, "red_flag.ico");
            this.flags.Images.SetKeyName(2, "orange_flag.ico");
            this.flags.Images.SetKeyName(3, "green_flag.ico");
            this.flags.Images.SetKeyName(4, "yellow_flag.ico");
            this.flags.Images.SetKeyName(5, "purple_flag.ico");
            // 
            // imgItems
            // 
            this.imgItems.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgItems.ImageStream")));
            this.imgItems.TransparentColor = System.Drawing.Color.Transparent;
            this.imgItems.Images.SetKeyName(0, "mail_close_16x16.ico");
            this.imgItems.Images.SetKeyName(1, "mail_open_16x16.ico");
            this.imgItems.Images.SetKeyName(2, "phone_16x16.ico");
            this.imgItems.Images.SetKeyName(3, "chat_16x16.ico");
            this.imgItems.Images.SetKeyName(4, "chat_multiple_16x16.ico");
            this.imgItems.Images.SetKeyName(5, "exclamation_16x16.ico");
            this.imgItems.Images.SetKeyName(6, "arrow_up_16x16.ico");
            this.imgItems.Images.SetKeyName(7, "arrow_down_16x16.ico");
            // 
            // imgLarge
            // 
            this.imgLarge.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgLarge.ImageStream")));
            this.imgLarge.TransparentColor = System.Drawing.Color.Transparent;
            this.imgLarge.Images.SetKeyName(0, "mail_close.ico");
            this.imgLarge.Images.SetKeyName(1, "mail_open.ico");
            this.imgLarge.Images.SetKeyName(2, "phone.ico");
            this.imgLarge.Images.SetKeyName(3, "chat.ico");
            this.imgLarge.Images.SetKeyName(4, "chat_multiple.ico");
            this.imgLarge.Images.SetKeyName(5, "exclamation.ico");
            this.imgLarge.Images.SetKeyName(6, "arrow_up.ico");
            this.imgLarge.Images.SetKeyName(7, "arrow_down.ico");
            // 
            // lbMessenger
            // 
            // 
            // 
            // 
            this.lbMessenger.ContentPanel.BackColor = System.Drawing.Color.Transparent;
            this.lbMessenger.ContentPanel.Location = new System.Drawing.Point(1, 1);
            this.lbMessenger.ContentPanel.Name = "";
            this.lbMessenger.ContentPanel.Size = new System.Drawing.Size(338, 440);
            this.lbMessenger.ContentPanel.TabIndex = 3;
            this.lbMessenger.ContentPanel.TabStop = false;
            this.lbMessenger.Cursor = System.Windows.Forms.Cursors.Default;
            this.lbMessenger.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMessenger.ImageList = this.imgLarge;
            this.lbMessenger.ItemSpacing = 8;
            this.lbMessenger.Location = new System.Drawing.Point(0, 0);
            this.lbMessenger.Name = "lbMessenger";
            this.lbMessenger.Size = new System.Drawing.Size(340, 442);
            this.lbMessenger.StateImageList = this.flags;
            this.lbMessenger.TabIndex = 1;
            this.lbMessenger.Text = "listBox1";
            this.lbMessenger.WatermarkImage = watermarkImage1;
            this.lbMessenger.AfterSelect += new LidorSystems.IntegralUI.ObjectEventHandler(this.lbMessenger_AfterSelect);
            this.lbMessenger.BeforeSelect += new LidorSystems.IntegralUI.ObjectCancelEventHandler(this.lbMessenger_BeforeSelect);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(340, 442);
            this.Controls.Add(this.lbMessenger);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "IntegralUI ListBox - Messenger Demo";
            ((System.ComponentModel.ISupportInitialize)(this.lbMessenger)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ImageList flags;
        private System.Windows.Forms.ImageList imgItems;
        private LidorSystems.IntegralUI.Lists.ListBox lbMessenger;
        private System.Windows.Forms.ImageList imgLarge;
    }
}
