namespace ICR
{
    partial class ICR_main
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
            this.pbNahled = new System.Windows.Forms.PictureBox();
            this.button1 = new System.Windows.Forms.Button();
            this.liNalezeno = new System.Windows.Forms.Label();
            this.lNalezeno = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnNacistZnaky = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.poziceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.symbolDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pravdepodobnostDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.znakBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tHorniHranice = new System.Windows.Forms.TextBox();
            this.tSpodniHranice = new System.Windows.Forms.TextBox();
            this.btnVyhledat = new System.Windows.Forms.Button();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.textDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.delkaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pravdepodobnostDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.slovoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lHorni = new System.Windows.Forms.Label();
            this.lSpodniHranice = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pbNahled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.znakBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slovoBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // pbNahled
            // 
            this.pbNahled.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbNahled.Location = new System.Drawing.Point(5, 5);
            this.pbNahled.Name = "pbNahled";
            this.pbNahled.Size = new System.Drawing.Size(250, 300);
            this.pbNahled.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbNahled.TabIndex = 0;
            this.pbNahled.TabStop = false;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(50, 311);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(140, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "Soubor pro detekci";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.Detekce_Znaku);
            // 
            // liNalezeno
            // 
            this.liNalezeno.AutoSize = true;
            this.liNalezeno.Location = new System.Drawing.Point(2, 341);
            this.liNalezeno.Name = "liNalezeno";
            this.liNalezeno.Size = new System.Drawing.Size(90, 13);
            this.liNalezeno.TabIndex = 3;
            this.liNalezeno.Text = "Nalezeno znaků: ";
            // 
            // lNalezeno
            // 
            this.lNalezeno.AutoSize = true;
            this.lNalezeno.Location = new System.Drawing.Point(99, 341);
            this.lNalezeno.Name = "lNalezeno";
            this.lNalezeno.Size = new System.Drawing.Size(0, 13);
            this.lNalezeno.TabIndex = 4;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(50, 367);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(140, 23);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "Uložit znaky";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.Ulozit_Znaky);
            // 
            // btnNacistZnaky
            // 
            this.btnNacistZnaky.Location = new System.Drawing.Point(270, 5);
            this.btnNacistZnaky.Name = "btnNacistZnaky";
            this.btnNacistZnaky.Size = new System.Drawing.Size(100, 23);
            this.btnNacistZnaky.TabIndex = 6;
            this.btnNacistZnaky.Text = "Načíst znaky";
            this.btnNacistZnaky.UseVisualStyleBackColor = true;
            this.btnNacistZnaky.Click += new System.EventHandler(this.Nacti);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.poziceDataGridViewTextBoxColumn,
            this.symbolDataGridViewTextBoxColumn,
            this.pravdepodobnostDataGridViewTextBoxColumn});
            this.dataGridView1.DataSource = this.znakBindingSource;
            this.dataGridView1.Location = new System.Drawing.Point(270, 34);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(350, 150);
            this.dataGridView1.TabIndex = 7;
            // 
            // poziceDataGridViewTextBoxColumn
            // 
            this.poziceDataGridViewTextBoxColumn.DataPropertyName = "Pozice";
            this.poziceDataGridViewTextBoxColumn.HeaderText = "Pozice";
            this.poziceDataGridViewTextBoxColumn.Name = "poziceDataGridViewTextBoxColumn";
            this.poziceDataGridViewTextBoxColumn.Width = 50;
            // 
            // symbolDataGridViewTextBoxColumn
            // 
            this.symbolDataGridViewTextBoxColumn.DataPropertyName = "Symbol";
            this.symbolDataGridViewTextBoxColumn.HeaderText = "Symbol";
            this.symbolDataGridViewTextBoxColumn.Name = "symbolDataGridViewTextBoxColumn";
            this.symbolDataGridViewTextBoxColumn.Width = 50;
            // 
            // pravdepodobnostDataGridViewTextBoxColumn
            // 
            this.pravdepodobnostDataGridViewTextBoxColumn.DataPropertyName = "Pravdepodobnost";
            this.pravdepodobnostDataGridViewTextBoxColumn.HeaderText = "Pravdepodobnost";
            this.pravdepodobnostDataGridViewTextBoxColumn.Name = "pravdepodobnostDataGridViewTextBoxColumn";
            // 
            // znakBindingSource
            // 
            this.znakBindingSource.DataSource = typeof(ICR.Znak);
            // 
            // tHorniHranice
            // 
            this.tHorniHranice.Location = new System.Drawing.Point(270, 239);
            this.tHorniHranice.Name = "tHorniHranice";
            this.tHorniHranice.Size = new System.Drawing.Size(100, 20);
            this.tHorniHranice.TabIndex = 8;
            this.tHorniHranice.Text = "80";
            // 
            // tSpodniHranice
            // 
            this.tSpodniHranice.Location = new System.Drawing.Point(377, 239);
            this.tSpodniHranice.Name = "tSpodniHranice";
            this.tSpodniHranice.Size = new System.Drawing.Size(100, 20);
            this.tSpodniHranice.TabIndex = 9;
            this.tSpodniHranice.Text = "20";
            // 
            // btnVyhledat
            // 
            this.btnVyhledat.Location = new System.Drawing.Point(270, 190);
            this.btnVyhledat.Name = "btnVyhledat";
            this.btnVyhledat.Size = new System.Drawing.Size(100, 23);
            this.btnVyhledat.TabIndex = 10;
            this.btnVyhledat.Text = "Vyhledat slova";
            this.btnVyhledat.UseVisualStyleBackColor = true;
            this.btnVyhledat.Click += new System.EventHandler(this.Vyhledej);
            // 
            // dataGridView2
            // 
            this.dataGridView2.AutoGenerateColumns = false;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.textDataGridViewTextBoxColumn,
            this.delkaDataGridViewTextBoxColumn,
            this.pravdepodobnostDataGridViewTextBoxColumn1});
            this.dataGridView2.DataSource = this.slovoBindingSource;
            this.dataGridView2.Location = new System.Drawing.Point(270, 265);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.Size = new System.Drawing.Size(350, 176);
            this.dataGridView2.TabIndex = 11;
            // 
            // textDataGridViewTextBoxColumn
            // 
            this.textDataGridViewTextBoxColumn.DataPropertyName = "Text";
            this.textDataGridViewTextBoxColumn.HeaderText = "Text";
            this.textDataGridViewTextBoxColumn.Name = "textDataGridViewTextBoxColumn";
            // 
            // delkaDataGridViewTextBoxColumn
            // 
            this.delkaDataGridViewTextBoxColumn.DataPropertyName = "Delka";
            this.delkaDataGridViewTextBoxColumn.HeaderText = "Delka";
            this.delkaDataGridViewTextBoxColumn.Name = "delkaDataGridViewTextBoxColumn";
            // 
            // pravdepodobnostDataGridViewTextBoxColumn1
            // 
            this.pravdepodobnostDataGridViewTextBoxColumn1.DataPropertyName = "Pravdepodobnost";
            this.pravdepodobnostDataGridViewTextBoxColumn1.HeaderText = "Pravdepodobnost";
            this.pravdepodobnostDataGridViewTextBoxColumn1.Name = "pravdepodobnostDataGridViewTextBoxColumn1";
            // 
            // slovoBindingSource
            // 
            this.slovoBindingSource.DataSource = typeof(ICR.Slovo);
            // 
            // lHorni
            // 
            this.lHorni.AutoSize = true;
            this.lHorni.Location = new System.Drawing.Point(270, 220);
            this.lHorni.Name = "lHorni";
            this.lHorni.Size = new System.Drawing.Size(72, 13);
            this.lHorni.TabIndex = 12;
            this.lHorni.Text = "Horní hranice";
            // 
            // lSpodniHranice
            // 
            this.lSpodniHranice.AutoSize = true;
            this.lSpodniHranice.Location = new System.Drawing.Point(377, 220);
            this.lSpodniHranice.Name = "lSpodniHranice";
            this.lSpodniHranice.Size = new System.Drawing.Size(80, 13);
            this.lSpodniHranice.TabIndex = 13;
            this.lSpodniHranice.Text = "Spodní hranice";
            // 
            // ICR_main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(632, 453);
            this.Controls.Add(this.lSpodniHranice);
            this.Controls.Add(this.lHorni);
            this.Controls.Add(this.dataGridView2);
            this.Controls.Add(this.btnVyhledat);
            this.Controls.Add(this.tSpodniHranice);
            this.Controls.Add(this.tHorniHranice);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.btnNacistZnaky);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lNalezeno);
            this.Controls.Add(this.liNalezeno);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.pbNahled);
            this.Name = "ICR_main";
            this.Text = "ICR";
            ((System.ComponentModel.ISupportInitialize)(this.pbNahled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.znakBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slovoBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pbNahled;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label liNalezeno;
        private System.Windows.Forms.Label lNalezeno;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnNacistZnaky;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.BindingSource znakBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn poziceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn symbolDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pravdepodobnostDataGridViewTextBoxColumn;
        private System.Windows.Forms.TextBox tHorniHranice;
        private System.Windows.Forms.TextBox tSpodniHranice;
        private System.Windows.Forms.Button btnVyhledat;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.DataGridViewTextBoxColumn textDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn delkaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pravdepodobnostDataGridViewTextBoxColumn1;
        private System.Windows.Forms.BindingSource slovoBindingSource;
        private System.Windows.Forms.Label lHorni;
        private System.Windows.Forms.Label lSpodniHranice;
    }
}
