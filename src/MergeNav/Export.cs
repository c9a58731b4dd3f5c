/*
 * Shows a dialog for picking one expedition from the main form's list and writes that expedition's
 * navigation fixes to disk. The output is a polyline or point shapefile with a .prj, or a DBF-only
 * table, all written through Shapelib calls. Choosing an expedition sets the selected index and a
 * base file name, and both button handlers read these two fields. Each writer walks the fixes in
 * order. A fix that falls closer than the chosen fix frequency to the last fix used is dropped.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;
using System.Runtime.InteropServices;

namespace MergeNav
{
    /// <summary>
    /// The selection handler must run before either export button can use current_exped_number and
    /// output_root, and the buttons check SelectedIndex first to make sure it has.
    /// </summary>
    public class Export : Form
    {

        /// <summary>
        /// Owner of the expeditions array that the combo box, the info label and both exports read
        /// from.
        /// </summary>
        Main current_nav;
        /// <summary>
        /// Index into current_nav.expeditions. It matches the combo index because the constructor
        /// adds the items in array order.
        /// </summary>
        int current_exped_number;
        /// <summary>
        /// Base file name with no folder or extension, rebuilt each time the selection changes.
        /// </summary>
        string output_root;

        private System.ComponentModel.Container components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label_exped_info;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.NumericUpDown numericUpDown_poly_seg_length;
        private System.Windows.Forms.NumericUpDown numericUpDown_fix_frequency;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton radioButton_point;
        private System.Windows.Forms.RadioButton radioButton_poly;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.NumericUpDown numericUpDown_ascii_fix_frequency;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton radioButton_nad27;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RadioButton radioButton_nad83;
       

        /// <summary>
        /// Lists each expedition's EXPED_CD in array order, so a combo index can be used directly
        /// as an expedition index. With a null nav the list stays empty, SelectedIndex stays -1 and
        /// both buttons do nothing.
        /// </summary>
        public Export(Main nav)
        {
            InitializeComponent();


            

            current_nav = nav;

            


            comboBox1.Items.Clear();

            if (nav != null)
            {
                for (int i=0;i<nav.expeditions.Length;i++)
                {
                    comboBox1.Items.Add(nav.expeditions[i].EXPED_CD);
                }
            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Polyline and Point share panel1, and NAD83 and NAD27 share panel3, so
        /// each pair acts as its own exclusive choice. The three numeric inputs accept 0 to 10000
        /// seconds, and the segment length starts at 300.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label_exped_info = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.numericUpDown_poly_seg_length = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_fix_frequency = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.radioButton_point = new System.Windows.Forms.RadioButton();
            this.radioButton_poly = new System.Windows.Forms.RadioButton();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.panel2 = new System.Windows.Forms.Panel();
            this.numericUpDown_ascii_fix_frequency = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.radioButton_nad27 = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.radioButton_nad83 = new System.Windows.Forms.RadioButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_poly_seg_length)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_fix_frequency)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ascii_fix_frequency)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(29, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Expedition ID";
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(115, 21);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(255, 21);
            this.comboBox1.TabIndex = 1;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            this.comboBox1.TextChanged += new System.EventHandler(this.comboBox1_TextChanged);
            // 
            // label_exped_info
            // 
            this.label_exped_info.AutoSize = true;
            this.label_exped_info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_exped_info.Location = new System.Drawing.Point(9, 60);
            this.label_exped_info.Name = "label_exped_info";
            this.label_exped_info.Size = new System.Drawing.Size(71, 12);
            this.label_exped_info.TabIndex = 2;
            this.label_exped_info.Text = "Expedition Info :";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(3, 3);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(127, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "Export as Shape";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.numericUpDown_poly_seg_length);
            this.panel1.Controls.Add(this.numericUpDown_fix_frequency);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.radioButton_point);
            this.panel1.Controls.Add(this.radioButton_poly);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Location = new System.Drawing.Point(11, 149);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(358, 113);
            this.panel1.TabIndex = 3;
            // 
            // numericUpDown_poly_seg_length
            // 
            this.numericUpDown_poly_seg_length.Location = new System.Drawing.Point(213, 79);
            this.numericUpDown_poly_seg_length.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDown_poly_seg_length.Name = "numericUpDown_poly_seg_length";
            this.numericUpDown_poly_seg_length.Size = new System.Drawing.Size(120, 20);
            this.numericUpDown_poly_seg_length.TabIndex = 6;
            this.numericUpDown_poly_seg_length.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            // 
            // numericUpDown_fix_frequency
            // 
            this.numericUpDown_fix_frequency.Location = new System.Drawing.Point(213, 49);
            this.numericUpDown_fix_frequency.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDown_fix_frequency.Name = "numericUpDown_fix_frequency";
            this.numericUpDown_fix_frequency.Size = new System.Drawing.Size(120, 20);
            this.numericUpDown_fix_frequency.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(18, 81);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(150, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Polyline Segment Length (sec)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(18, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(150, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Fix Frequency great than (sec)";
            // 
            // radioButton_point
            // 
            this.radioButton_point.AutoSize = true;
            this.radioButton_point.Location = new System.Drawing.Point(256, 9);
            this.radioButton_point.Name = "radioButton_point";
            this.radioButton_point.Size = new System.Drawing.Size(49, 17);
            this.radioButton_point.TabIndex = 2;
            this.radioButton_point.Text = "Point";
            this.radioButton_point.UseVisualStyleBackColor = true;
            // 
            // radioButton_poly
            // 
            this.radioButton_poly.AutoSize = true;
            this.radioButton_poly.Checked = true;
            this.radioButton_poly.Location = new System.Drawing.Point(166, 9);
            this.radioButton_poly.Name = "radioButton_poly";
            this.radioButton_poly.Size = new System.Drawing.Size(61, 17);
            this.radioButton_poly.TabIndex = 1;
            this.radioButton_poly.TabStop = true;
            this.radioButton_poly.Text = "Polyline";
            this.radioButton_poly.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.numericUpDown_ascii_fix_frequency);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.button2);
            this.panel2.Location = new System.Drawing.Point(12, 279);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(358, 88);
            this.panel2.TabIndex = 7;
            // 
            // numericUpDown_ascii_fix_frequency
            // 
            this.numericUpDown_ascii_fix_frequency.Location = new System.Drawing.Point(213, 49);
            this.numericUpDown_ascii_fix_frequency.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDown_ascii_fix_frequency.Name = "numericUpDown_ascii_fix_frequency";
            this.numericUpDown_ascii_fix_frequency.Size = new System.Drawing.Size(120, 20);
            this.numericUpDown_ascii_fix_frequency.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(18, 51);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(150, 13);
            this.label5.TabIndex = 3;
            this.label5.Text = "Fix Frequency great than (sec)";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(3, 3);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(127, 23);
            this.button2.TabIndex = 0;
            this.button2.Text = "Export as DBF";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.radioButton_nad27);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.radioButton_nad83);
            this.panel3.Location = new System.Drawing.Point(12, 91);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(358, 37);
            this.panel3.TabIndex = 7;
            // 
            // radioButton_nad27
            // 
            this.radioButton_nad27.AutoSize = true;
            this.radioButton_nad27.Location = new System.Drawing.Point(256, 9);
            this.radioButton_nad27.Name = "radioButton_nad27";
            this.radioButton_nad27.Size = new System.Drawing.Size(60, 17);
            this.radioButton_nad27.TabIndex = 7;
            this.radioButton_nad27.Text = "NAD27";
            this.radioButton_nad27.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Datum :";
            // 
            // radioButton_nad83
            // 
            this.radioButton_nad83.AutoSize = true;
            this.radioButton_nad83.Checked = true;
            this.radioButton_nad83.Location = new System.Drawing.Point(166, 9);
            this.radioButton_nad83.Name = "radioButton_nad83";
            this.radioButton_nad83.Size = new System.Drawing.Size(60, 17);
            this.radioButton_nad83.TabIndex = 1;
            this.radioButton_nad83.TabStop = true;
            this.radioButton_nad83.Text = "NAD83";
            this.radioButton_nad83.UseVisualStyleBackColor = true;
            // 
            // Export
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(382, 386);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label_exped_info);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.label1);
            this.Name = "Export";
            this.Text = "Export";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_poly_seg_length)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_fix_frequency)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ascii_fix_frequency)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The guard skips the -1 index that the combo reports when nothing is selected.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox1.SelectedIndex >=0)
            {
                current_exped_number = comboBox1.SelectedIndex;

                int year = current_nav.expeditions[current_exped_number].EXPED_YEAR;

              
                
                this.label_exped_info.Text = " Year  =>" + year.ToString() + " Vehicle =>" + this.current_nav.expeditions[current_exped_number].EXPED_VEHICLE_NAME + " Datum => " + current_nav.expeditions[current_exped_number].DATUM  ;

                // For code C, year 2005, vehicle V and datum D this gives "C_2005_V_D". The export
                // buttons later add a folder and a suffix to it.
                output_root = current_nav.expeditions[current_exped_number].EXPED_CD + "_" + year.ToString() + "_" + current_nav.expeditions[current_exped_number].EXPED_VEHICLE_NAME + "_" + current_nav.expeditions[current_exped_number].DATUM;
                
            }
        }

        /// <summary>
        /// Writes f + ".prj" containing one geographic coordinate system text. True selects the WGS
        /// 1984 text and false selects the North American 1927 text.
        /// </summary>
        public static void WriteProjectionFile(string f, bool datum)
        {
            StreamWriter xw_writer;

           

            string desc_wgs84 = "GEOGCS[\"GCS_WGS_1984\",DATUM[\"D_WGS_1984\",SPHEROID[\"WGS_1984\",6378137.0,298.257223563]],PRIMEM[\"Greenwich\",0.0],UNIT[\"Degree\",0.0174532925199433]]";


            string desc_nad27 = "GEOGCS[\"GCS_North_American_1927\",DATUM[\"D_North_American_1927\",SPHEROID[\"Clarke_1866\",6378206.4,294.9786982]],PRIMEM[\"Greenwich\",0.0],UNIT[\"Degree\",0.0174532925199433]]";


            // FileMode.Create overwrites any existing .prj with the same base name.
            xw_writer = new StreamWriter(File.Open(f + ".prj", FileMode.Create));
            
            if (datum == true){
                xw_writer.Write(desc_wgs84);
            }
            else{
                xw_writer.Write(desc_nad27);
            }
            
            xw_writer.Close(); 
            

        
        }

        /// <summary>
        /// Splits the track into polyline records of about dt each, with StartTime and EndTime
        /// attributes. Consecutive segments share their joining vertex. The method reads nav[0]
        /// before any check, so nav needs at least one fix, and it treats the fixes as ordered by
        /// time.
        /// </summary>
        public static unsafe void Write_poly_shape_file(Navigation[] nav, string output,TimeSpan dt,TimeSpan freq, bool datum)
        {
            SHPObject* psShape = null;
            SHPInfo* hSHP;
            DBFInfo* hDBF;
                        
            sbyte* charoutput = Export.S2c(output);
            hSHP = Shapelib.SHPCreate(charoutput, Shapelib.SHPT_ARC);
            hDBF = Shapelib.DBFCreate(charoutput);
            Shapelib.DBFAddField(hDBF, Export.S2c("StartTime"), DBFFieldType.FTString, 25, 0);

            Shapelib.DBFAddField(hDBF, Export.S2c("EndTime"), DBFFieldType.FTString, 25, 0);
                       
            double* y_data, x_data;

            // Each segment holds distinct consecutive fixes, including the vertex carried over
            // from the previous one, so nav.Length doubles are enough for every vertex.
            x_data = (double*)Marshal.AllocHGlobal(nav.Length * sizeof(double)).ToPointer();
            y_data = (double*)Marshal.AllocHGlobal(nav.Length * sizeof(double)).ToPointer();

            DateTime t0 = nav[0].time;

            Int32 index = 0;

            Int32 record = 0;

            // -1 marks the first pass only. Later passes start at 1 when a vertex was carried over
            // and at 0 when not.
            Int32 point_size = -1;

            while (t0 <= nav[nav.Length - 1].time)
            {
                               
                if (point_size == -1)
                {
                    point_size = 0;
                }

                // t ends this segment's time window. te records its start time for the StartTime
                // attribute.
                DateTime t = t0 + dt;

                DateTime te = t0;

                while (t0 < t)
                {
                    // Check whether out of range
                    if (t0 > nav[nav.Length - 1].time || index == nav.Length)
                    {
                        break;
                    }

                    // Gap between this fix and the last fix taken, which t0 tracks.
                    TimeSpan dd = nav[index].time - t0;

                    // A fix that follows the last used one too closely is skipped, and the clock
                    // does not move. The first fix has none before it and is always used.
                    if (dd < freq && index > 0)
                    {
                        index = index + 1;
                        continue;                     
                    }     
                    else if(dd >= dt){
                        if (point_size <= 1){
                            point_size = 0;
                        }else{break;}
                    }
                    
                    // Moving t0 to the taken fix's time is what advances the window. Skipped fixes
                    // leave it unchanged.
                    t0 = nav[index].time;
                    
                    x_data[point_size] = nav[index].longitude;
                    
                    y_data[point_size] = nav[index].latitude;

                    index = index + 1;

                    point_size = point_size + 1;
                }
                
                // A single vertex cannot form a line, so a window that gathered fewer than two
                // vertices produces no record.
                if (point_size > 1)
                {

                    // StartTime is day of year then clock time. A fix at 14:05:09 on 2 February is
                    // written as "33 14:05:09".
                    Shapelib.DBFWriteStringAttribute(hDBF, record, 0, Export.S2c(te.DayOfYear.ToString() + " " + te.ToString("HH:mm:ss")));  

                    Shapelib.DBFWriteStringAttribute(hDBF, record, 1, Export.S2c(t0.DayOfYear.ToString() + " " + t0.ToString("HH:mm:ss"))); 

                    // Frees the previous shape before creating the next, so only one SHPObject
                    // exists at a time. The last one is freed after the files are closed.
                    Shapelib.SHPDestroyObject(psShape);
                    psShape = Shapelib.SHPCreateSimpleObject(Shapelib.SHPT_ARC, point_size, x_data, y_data, null);

                    Shapelib.SHPWriteObject(hSHP, -1, psShape);

                    record = record + 1;

                    // Copies the segment's last vertex into slot 0 so the next segment begins
                    // where this one ended. With fixes every 10 s and dt = 30 s, segments run 0–30
                    // s, 30–60 s, and so on.
                    x_data[0] = x_data[point_size - 1];
                    y_data[0] = y_data[point_size - 1];

                    point_size = 1;
                }
                else
                {
                    // Discards a lone vertex so it is not carried into the next window.
                    point_size = 0;
                }

                // Stops once every fix is used, or when dt is 0 and no pass can take a fix. Without
                // this the outer loop could spin, because t0 no longer advances.
                if (index == nav.Length || dt <= TimeSpan.Zero)
                {
                    break;
                }

                if (t0 > nav[nav.Length - 1].time)
                {
                    break;
                }

            }

            // Closing writes out both the .shp/.shx and the .dbf before the .prj is added under
            // the same base name.
            Shapelib.SHPClose(hSHP);
            Shapelib.DBFClose(hDBF);

            WriteProjectionFile(output, datum);

            Marshal.FreeHGlobal((IntPtr)x_data);
            Marshal.FreeHGlobal((IntPtr)y_data);
            Shapelib.SHPDestroyObject(psShape);

        }

        /// <summary>
        /// Writes one point record per fix that passes the frequency filter. Each record carries
        /// Time, Latitude and Longitude attributes, and only slot 0 of each buffer is used. Like
        /// the polyline writer, it reads nav[0] unchecked.
        /// </summary>
        public static unsafe void Write_point_shape_file(Navigation[] nav, string output,TimeSpan dt, TimeSpan freq, bool datum)
        {
            SHPInfo* hSHP;
            DBFInfo* hDBF;
                        
            sbyte* charoutput = Export.S2c(output);
            hSHP = Shapelib.SHPCreate(charoutput, Shapelib.SHPT_POINT);
            hDBF = Shapelib.DBFCreate(charoutput);
            Shapelib.DBFAddField(hDBF, Export.S2c("Time"), DBFFieldType.FTString,25, 0);
            Shapelib.DBFAddField(hDBF, Export.S2c("Latitude"), DBFFieldType.FTDouble, 15, 8);
            Shapelib.DBFAddField(hDBF, Export.S2c("Longitude"), DBFFieldType.FTDouble, 15, 8);
            double* y_data, x_data;

            x_data = (double*)Marshal.AllocHGlobal(nav.Length * sizeof(double)).ToPointer();
            y_data = (double*)Marshal.AllocHGlobal(nav.Length * sizeof(double)).ToPointer();

            DateTime t0 = nav[0].time;

            Int32 index = 0;

            Int32 record = 0;

            SHPObject* psShape = null;


            while (t0 <= nav[nav.Length - 1].time)
            {
                if (index == nav.Length)
                {
                    break;
                }

                // The first fix is always kept. A later fix is kept only when it is at least freq
                // after the last kept one. With freq = 60 s and fixes every 20 s, the fixes at 0,
                // 60 and 120 s survive.
                if ((nav[index].time - t0) < freq && index > 0)
                {
                    index = index + 1;
                    continue;
                }

                t0 = nav[index].time;

                
                x_data[0] = nav[index].longitude;


                y_data[0] = nav[index].latitude;


                index = index + 1;

                                
                Shapelib.DBFWriteStringAttribute(hDBF, record, 0, Export.S2c(t0.DayOfYear.ToString() + " " + t0.ToString("HH:mm:ss")));
                
                // Field 1 is Latitude (y) and field 2 is Longitude (x), matching the order in
                // which the fields were added.
                Shapelib.DBFWriteDoubleAttribute(hDBF, record, 1, y_data[0]);

                Shapelib.DBFWriteDoubleAttribute(hDBF, record, 2, x_data[0]);

                record = record + 1;

                Shapelib.SHPDestroyObject(psShape);
                psShape = Shapelib.SHPCreateSimpleObject(Shapelib.SHPT_POINT, 1, x_data, y_data, null);

                Shapelib.SHPWriteObject(hSHP, -1, psShape);
                
                

                if (t0 > nav[nav.Length - 1].time)
                {
                    break;
                }




            }
            Shapelib.SHPClose(hSHP);
            Shapelib.DBFClose(hDBF);

            WriteProjectionFile(output, datum);
            Marshal.FreeHGlobal((IntPtr)x_data);
            Marshal.FreeHGlobal((IntPtr)y_data);
            Shapelib.SHPDestroyObject(psShape);

            
            
        }

        /// <summary>
        /// Writes a DBF table with the same filtering as the point writer, but splits each kept
        /// fix's time into integer columns. No shapefile and no .prj is produced.
        /// </summary>
        public static unsafe void Write_dbf_file(Navigation[] nav, string output, TimeSpan dt, TimeSpan freq)
        {
            
            DBFInfo* hDBF;
                        
            sbyte* charoutput = Export.S2c(output);
            hDBF = Shapelib.DBFCreate(charoutput);
            Shapelib.DBFAddField(hDBF, Export.S2c("Year"), DBFFieldType.FTInteger, 4, 0);
            // This column receives DateTime.DayOfYear, in the range 1–366. For example, 2 February
            // gives 33.
            Shapelib.DBFAddField(hDBF, Export.S2c("Julian Day"), DBFFieldType.FTInteger, 4, 0);
            Shapelib.DBFAddField(hDBF, Export.S2c("Hour"), DBFFieldType.FTInteger, 4, 0);
            Shapelib.DBFAddField(hDBF, Export.S2c("Minute"), DBFFieldType.FTInteger, 4, 0);
            Shapelib.DBFAddField(hDBF, Export.S2c("Second"), DBFFieldType.FTInteger, 4, 0);
            Shapelib.DBFAddField(hDBF, Export.S2c("Latitude"), DBFFieldType.FTDouble, 15, 8);
            Shapelib.DBFAddField(hDBF, Export.S2c("Longitude"), DBFFieldType.FTDouble, 15, 8);

           

            DateTime t0 = nav[0].time;

            Int32 index = 0;

            Int32 record = 0;
           

            while (t0 <= nav[nav.Length - 1].time)
            {
                if (index == nav.Length)
                {
                    break;
                }

                if ((nav[index].time - t0) < freq && index > 0)
                {
                    index = index + 1;
                    continue;
                }

                t0 = nav[index].time;


                double x_data = nav[index].longitude;


                double y_data = nav[index].latitude;


                index = index + 1;


                Shapelib.DBFWriteIntegerAttribute(hDBF, record, 0, t0.Year);

                Shapelib.DBFWriteIntegerAttribute(hDBF, record, 1, t0.DayOfYear);

                Shapelib.DBFWriteIntegerAttribute(hDBF, record, 2, t0.Hour);

                Shapelib.DBFWriteIntegerAttribute(hDBF, record, 3, t0.Minute);

                Shapelib.DBFWriteIntegerAttribute(hDBF, record, 4, t0.Second);

                Shapelib.DBFWriteDoubleAttribute(hDBF, record, 5, y_data);

                Shapelib.DBFWriteDoubleAttribute(hDBF, record, 6, x_data);

                record = record + 1;

                if (t0 > nav[nav.Length - 1].time)
                {
                    break;
                }

            }
            Shapelib.DBFClose(hDBF);
        }


        /// <summary>
        /// Reads the selection, datum, shape type and the two time settings, asks for a folder,
        /// then writes "&lt;folder&gt;\&lt;output_root&gt;_poly" or "_point". Cancelling the folder
        /// dialog writes nothing.
        /// </summary>
        public void button1_Click(object sender, EventArgs e)
        {
            if (comboBox1.SelectedIndex >= 0)
            {

                string outputfilename;

                bool datum = true;
                
                // The numeric inputs are whole seconds. For example, 300 becomes a 5-minute
                // TimeSpan.
                TimeSpan fix_freq = new TimeSpan(0, 0, Convert.ToInt32(numericUpDown_fix_frequency.Value));

                TimeSpan poly_seg_length = new TimeSpan(0, 0, Convert.ToInt32(numericUpDown_poly_seg_length.Value));
               
                Navigation[] nav=current_nav.expeditions[current_exped_number].NAVIGATION;

                folderBrowserDialog1.Description = "Enter output drectory";

                if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                {
                    // A "/" in the expedition, vehicle or datum text would act as a path
                    // separator. Stripping it keeps the output in the chosen folder. Because the
                    // field itself is updated, later exports see the stripped name.
                    output_root = output_root.Replace("/", "");
                    outputfilename = Path.Combine(folderBrowserDialog1.SelectedPath, output_root);

                    // NAD83 is the default selection and leaves datum true. Only the NAD27 choice
                    // sets it to false.
                    if (radioButton_nad27.Checked == true)
                    {
                        datum = false;
                    }

                    if (radioButton_poly.Checked == true)
                    {
                        outputfilename = outputfilename + "_poly";
                        Write_poly_shape_file(nav, outputfilename, poly_seg_length, fix_freq, datum);
                    }
                    else
                    {
                        outputfilename = outputfilename + "_point";
                        Write_point_shape_file(nav, outputfilename, poly_seg_length, fix_freq, datum);
                    }
                }
            }
        }

        /// <summary>
        /// Returns an unmanaged ANSI copy of s, cut to its first 255 characters, for Shapelib calls
        /// that take C strings.
        /// </summary>
        public static unsafe sbyte* S2c(string s)
        {
            string r;
            if (s.Length > 255)
            {
                r = s.Substring(0, 255);
            }
            else
            {
                r = s;
            }
            return (sbyte*)Marshal.StringToHGlobalAnsi(r).ToPointer();
        }

        /// <summary>
        /// Same flow as the shape export, but it uses the DBF panel's own fix frequency and writes
        /// "&lt;folder&gt;\&lt;output_root&gt;" with no suffix and no datum file.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (comboBox1.SelectedIndex >= 0)
            {
                string outputfilename;

                TimeSpan fix_freq = new TimeSpan(0, 0, Convert.ToInt32(numericUpDown_ascii_fix_frequency.Value));

                TimeSpan poly_seg_length = new TimeSpan(0, 0, Convert.ToInt32(numericUpDown_poly_seg_length.Value));

                 
               Navigation[] nav=current_nav.expeditions[current_exped_number].NAVIGATION;

               folderBrowserDialog1.Description = "Enter output drectory";

               

               if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
               {
                   output_root = output_root.Replace("/", "");

                   outputfilename = Path.Combine(folderBrowserDialog1.SelectedPath, output_root);

                   Write_dbf_file(nav, outputfilename, poly_seg_length, fix_freq);
           
               }
            }

        }

        /// <summary>
        /// Typing text that exactly matches an item, with a case-sensitive comparison, selects that
        /// item. This runs the selection handler, which updates the info label and output_root just
        /// as picking from the list does.
        /// </summary>
        private void comboBox1_TextChanged(object sender, EventArgs e)
        {
            for(int i=0;i<comboBox1.Items.Count;i++){
                if (System.String.Compare(comboBox1.Text, comboBox1.Items[i].ToString()) == 0){
                    comboBox1.SelectedIndex = i;
                    comboBox1.Text = comboBox1.Items[i].ToString();
                    Application.DoEvents();
                    break;
                }
            
            }
        }
    }
}
