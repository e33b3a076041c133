namespace BizTalkCrossReferenceManager.UI
{
    partial class ApplicationInstancesForm
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.crossReferenceDataDataSet = new BizTalkCrossReferenceManager.CrossReferenceDataDataSet();
            this.xrefAppInstanceBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.xref_AppInstanceTableAdapter = new BizTalkCrossReferenceManager.CrossReferenceDataDataSetTableAdapters.xref_AppInstanceTableAdapter();
            this.xrefAppTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.xref_AppTypeTableAdapter = new BizTalkCrossReferenceManager.CrossReferenceDataDataSetTableAdapters.xref_AppTypeTableAdapter();
            this.appInstanceIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.appInstanceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.appTypeIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossReferenceDataDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrefAppInstanceBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrefAppTypeBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.appInstanceIDDataGridViewTextBoxColumn,
            this.appInstanceDataGridViewTextBoxColumn,
            this.appTypeIDDataGridViewTextBoxColumn});
            this.dataGridView1.DataSource = this.xrefAppInstanceBindingSource;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(292, 273);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
            this.dataGridView1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            this.dataGridView1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView1_DataError);
            this.dataGridView1.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridView1_EditingControlShowing);
            // 
            // crossReferenceDataDataSet
            // 
            this.crossReferenceDataDataSet.DataSetName = "CrossReferenceDataDataSet";
            this.crossReferenceDataDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // xrefAppInstanceBindingSource
            // 
            this.xrefAppInstanceBindingSource.DataMember = "xref_AppInstance";
            this.xrefAppInstanceBindingSource.DataSource = this.crossReferenceDataDataSet;
            // 
            // xref_AppInstanceTableAdapter
            // 
            this.xref_AppInstanceTableAdapter.ClearBeforeFill = true;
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
            // appInstanceIDDataGridViewTextBoxColumn
            // 
            this.appInstanceIDDataGridViewTextBoxColumn.DataPropertyName = "appInstanceID";
            this.appInstanceIDDataGridViewTextBoxColumn.HeaderText = "Application Instance ID";
            this.appInstanceIDDataGridViewTextBoxColumn.Name = "appInstanceIDDataGridViewTextBoxColumn";
            this.appInstanceIDDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // appInstanceDataGridViewTextBoxColumn
            // 
            this.appInstanceDataGridViewTextBoxColumn.DataPropertyName = "appInstance";
            this.appInstanceDataGridViewTextBoxColumn.HeaderText = "Application Instance Name";
            this.appInstanceDataGridViewTextBoxColumn.Name = "appInstanceDataGridViewTextBoxColumn";
            // 
            // appTypeIDDataGridViewTextBoxColumn
            // 
            this.appTypeIDDataGridViewTextBoxColumn.DataPropertyName = "appTypeID";
            this.appTypeIDDataGridViewTextBoxColumn.DataSource = this.xrefAppTypeBindingSource;
            this.appTypeIDDataGridViewTextBoxColumn.DisplayMember = "appType";
            this.appTypeIDDataGridViewTextBoxColumn.HeaderText = "Application Type";
            this.appTypeIDDataGridViewTextBoxColumn.Name = "appTypeIDDataGridViewTextBoxColumn";
            this.appTypeIDDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.appTypeIDDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.appTypeIDDataGridViewTextBoxColumn.ValueMember = "appTypeID";
            // 
            // ApplicationInstancesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 273);
            this.Controls.Add(this.dataGridView1);
            this.Name = "ApplicationInstancesForm";
            this.Text = "Application Instances";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ApplicationInstancesForm_FormClosing);
            this.Load += new System.EventHandler(this.ApplicationInstancesForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossReferenceDataDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrefAppInstanceBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrefAppTypeBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dataGridView1;
        private BizTalkCrossReferenceManager.CrossReferenceDataDataSet crossReferenceDataDataSet;
        private System.Windows.Forms.BindingSource xrefAppInstanceBindingSource;
        private BizTalkCrossReferenceManager.CrossReferenceDataDataSetTableAdapters.xref_AppInstanceTableAdapter xref_AppInstanceTableAdapter;
        private System.Windows.Forms.BindingSource xrefAppTypeBindingSource;
        private BizTalkCrossReferenceManager.CrossReferenceDataDataSetTableAdapters.xref_AppTypeTableAdapter xref_AppTypeTableAdapter;
        private System.Windows.Forms.DataGridViewTextBoxColumn appInstanceIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn appInstanceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn appTypeIDDataGridViewTextBoxColumn;
    }
}
