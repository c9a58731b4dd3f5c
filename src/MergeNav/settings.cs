/*
 * A settings dialog that holds a navigation file location and a WMS bathymetry URL for its caller.
 * The constructor copies the controls' default text into the public properties. Edits in the text
 * box or combo box update those properties and set a matching changed flag. Apply and Cancel set
 * apply_changes and hide the form, and with no control box those two buttons are the only
 * dismissal offered.
 */
namespace MergeNav
{
    public class settings : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public bool nav_destination_changed { get; set; }
        public bool wms_url_changed { get; set; }
 	    public string nav_file  { get; set; }
 	    public string wms_url   { get; set; }
        public bool apply_changes { get; set; }

        public settings()
        {
            // InitializeComponent must run first, because the following lines read the default
            // text of the controls it creates.
            InitializeComponent();
            nav_destination_changed = false;
            wms_url_changed = false;
            wms_url = comboBox_wms_url.Text;
            nav_file = textBox_updated_nav_file.Text;
            apply_changes = false;
        }
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_updated_nav_file = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.comboBox_wms_url = new System.Windows.Forms.ComboBox();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 73);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(164, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Source of WMS Bathymetry Data";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // textBox_updated_nav_file
            // 
            this.textBox_updated_nav_file.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)); 
            this.textBox_updated_nav_file.Location = new System.Drawing.Point(12, 35);
            this.textBox_updated_nav_file.Name = "textBox_updated_nav_file";
            this.textBox_updated_nav_file.Size = new System.Drawing.Size(580, 20);
            this.textBox_updated_nav_file.TabIndex = 2;
            this.textBox_updated_nav_file.Text = "ftp://ftp.survey.example/pub/navigation/Offline_MergeNav/navdata.xmz";
            this.textBox_updated_nav_file.TextChanged += new System.EventHandler(this.textBox_updated_nav_file_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(133, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Location of Navigation File";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(530, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(62, 23);
            this.button1.TabIndex = 4;
            this.button1.Text = "Apply";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(450, 4);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(62, 23);
            this.button2.TabIndex = 5;
            this.button2.Text = "Cancel";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // comboBox_wms_url
            // 
            this.comboBox_wms_url.FormattingEnabled = true;
            this.comboBox_wms_url.Items.AddRange(new object[] {
            "http://www.gebco.net/data_and_products/gebco_web_services/web_map_service/mapserv?",
             "http://gdr.survey.example/wmsconnector/com.esri.wms.Esrimap/multibeam_bathymetry?",
             "http://gdr.survey.example/wmsconnector/com.esri.wms.Esrimap/ed_pad_e?",
             "http://wms.survey.example/dapwms/wms.aspx?",
             "http://gdr.survey.example/wmsconnector/com.esri.wms.Esrimap/geochron?"});
            this.comboBox_wms_url.Location = new System.Drawing.Point(12, 101);
            this.comboBox_wms_url.Name = "comboBox_wms_url";
            this.comboBox_wms_url.Size = new System.Drawing.Size(580, 21);
            this.comboBox_wms_url.TabIndex = 6;
            this.comboBox_wms_url.Text = "http://www.gebco.net/data_and_products/gebco_web_services/web_map_service/mapserv?";
            this.comboBox_wms_url.SelectionChangeCommitted += new System.EventHandler(this.comboBox_wms_url_TextChanged);
            this.comboBox_wms_url.TextChanged += new System.EventHandler(this.comboBox_wms_url_TextChanged);
            // 
            // settings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(604, 134);
            this.ControlBox = false;
            this.Controls.Add(this.comboBox_wms_url);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox_updated_nav_file);
            this.Controls.Add(this.label1);
            this.Name = "settings";
            this.Text = "Settings";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_updated_nav_file;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.ComboBox comboBox_wms_url;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;

        private void label1_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Hide instead of Close keeps the form and its properties available for the caller to read
        /// afterwards.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            apply_changes = true;
            this.Hide();
        }

        private void textBox_updated_nav_file_TextChanged(object sender, System.EventArgs e)
        {
            nav_destination_changed = true;
            nav_file = textBox_updated_nav_file.Text;
        }

        /// <summary>
        /// Both SelectionChangeCommitted and TextChanged call this, so picking a list entry and
        /// typing a URL both update wms_url.
        /// </summary>
        private void comboBox_wms_url_TextChanged(object sender, System.EventArgs e)
        {
            wms_url = comboBox_wms_url.Text;
            wms_url_changed = true;
        }
        
        private void button2_Click(object sender, System.EventArgs e)
        {
            // Cancel keeps any edited values and changed flags, so apply_changes alone tells the
            // caller to ignore them.
            apply_changes = false;
            this.Hide();
        }
    }
}
