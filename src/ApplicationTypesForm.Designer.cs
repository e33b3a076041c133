namespace BizTalkCrossReferenceManager.UI
{
    partial class ApplicationTypesForm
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
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.crossReferenceDataDataSet = new global::BizTalkCrossReferenceManager.CrossReferenceDataDataSet();
            this.xrefAppTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.xref_AppTypeTableAdapter = new global::BizTalkCrossReferenceManager.CrossReferenceDataDataSetTableAdapters.xref_AppTypeTableAdapter();
            this.appTypeIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.appTypeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossReferenceDataDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrefAppTypeBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.appTypeIDDataGridViewTextBoxColumn,
            this.appTypeDataGridViewTextBoxColumn});
            this.dataGridView1.DataSource = this.xrefAppTypeBindingSource;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(292, 273);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
            // 
            // crossReferenceDataDataSet
            // 
            this.crossReferenceDataDataSet.DataSetName = "CrossReferenceDataDataSet";
            this.crossReferenceDataDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // xrefAppTypeBindingSource
            // 
            this.xrefAppTypeBindingSource.DataMember = "xref_AppType";
            this.xrefAppTypeBindingSource.DataSource = this.crossReferenceDataDataSet;
            // 
            // xref_AppTypeTableAdapter
            // 
            this.xref_AppTypeTableAdapter.ClearBeforeFill = true;
            // 
            // appTypeIDDataGridViewTextBoxColumn
            // 
            this.appTypeIDDataGridViewTextBoxColumn.DataPropertyName = "appTypeID";
            this.appTypeIDDataGridViewTextBoxColumn.HeaderText = "Application Type ID";
            this.appTypeIDDataGridViewTextBoxColumn.Name = "appTypeIDDataGridViewTextBoxColumn";
            this.appTypeIDDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // appTypeDataGridViewTextBoxColumn
            // 
            this.appTypeDataGridViewTextBoxColumn.DataPropertyName = "appType";
            this.appTypeDataGridViewTextBoxColumn.HeaderText = "Application Type";
            this.appTypeDataGridViewTextBoxColumn.Name = "appTypeDataGridViewTextBoxColumn";
            // 
            // ApplicationTypesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 273);
            this.Controls.Add(this.dataGridView1);
            this.Name = "ApplicationTypesForm";
            this.Text = "Application Types";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ApplicationTypesForm_FormClosing);
            this.Load += new System.EventHandler(this.ApplicationTypesForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossReferenceDataDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrefAppTypeBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView1;
        private CrossReferenceDataDataSet crossReferenceDataDataSet;
        private System.Windows.Forms.BindingSource xrefAppTypeBindingSource;
        private CrossReferenceDataDataSetTableAdapters.xref_AppTypeTableAdapter xref_AppTypeTableAdapter;
        private System.Windows.Forms.DataGridViewTextBoxColumn appTypeIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn appTypeDataGridViewTextBoxColumn;
    }
}
