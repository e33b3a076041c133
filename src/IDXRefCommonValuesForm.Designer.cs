namespace BizTalkCrossReferenceManager.UI
{
    partial class IDXRefCommonValuesForm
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
            this.xrefIDXRefCommonValuesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.crossReferenceDataDataSet = new BizTalkCrossReferenceManager.CrossReferenceDataDataSet();
            this.xrefIDXRefBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.xref_IDXRefCommonValuesTableAdapter = new BizTalkCrossReferenceManager.CrossReferenceDataDataSetTableAdapters.xref_IDXRefCommonValuesTableAdapter();
            this.xref_IDXRefTableAdapter = new BizTalkCrossReferenceManager.CrossReferenceDataDataSetTableAdapters.xref_IDXRefTableAdapter();
            this.XRefTypeComboBox = new System.Windows.Forms.ComboBox();
            this.xrefIDXRefBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.QueryButton = new System.Windows.Forms.Button();
            this.commonIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idXRefID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.commonIDDescriptionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrefIDXRefCommonValuesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossReferenceDataDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrefIDXRefBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrefIDXRefBindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(13, 13);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(61, 13);
            label1.TabIndex = 2;
            label1.Text = "XRef Type:";
            // 
            // dataGridView1
            // 
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.commonIDDataGridViewTextBoxColumn,
            this.idXRefID,
            this.commonIDDescriptionDataGridViewTextBoxColumn});
            this.dataGridView1.DataSource = this.xrefIDXRefCommonValuesBindingSource;
            this.dataGridView1.Location = new System.Drawing.Point(0, 58);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(558, 325);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dataGridView1_UserAddedRow);
            this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
            // 
            // xrefIDXRefCommonValuesBindingSource
            // 
            this.xrefIDXRefCommonValuesBindingSource.DataMember = "xref_IDXRefCommonValues";
            this.xrefIDXRefCommonValuesBindingSource.DataSource = this.crossReferenceDataDataSet;
            // 
            // crossReferenceDataDataSet
            // 
            this.crossReferenceDataDataSet.DataSetName = "CrossReferenceDataDataSet";
            this.crossReferenceDataDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // xrefIDXRefBindingSource
            // 
            this.xrefIDXRefBindingSource.DataMember = "xref_IDXRef";
            this.xrefIDXRefBindingSource.DataSource = this.crossReferenceDataDataSet;
            // 
            // xref_IDXRefCommonValuesTableAdapter
            // 
            this.xref_IDXRefCommonValuesTableAdapter.ClearBeforeFill = true;
            // 
            // xref_IDXRefTableAdapter
            // 
            this.xref_IDXRefTableAdapter.ClearBeforeFill = true;
            // 
            // XRefTypeComboBox
            // 
            this.XRefTypeComboBox.DataSource = this.xrefIDXRefBindingSource1;
            this.XRefTypeComboBox.DisplayMember = "idXRef";
            this.XRefTypeComboBox.FormattingEnabled = true;
            this.XRefTypeComboBox.Location = new System.Drawing.Point(80, 13);
            this.XRefTypeComboBox.Name = "XRefTypeComboBox";
            this.XRefTypeComboBox.Size = new System.Drawing.Size(353, 21);
            this.XRefTypeComboBox.TabIndex = 1;
            this.XRefTypeComboBox.ValueMember = "idXRefID";
            // 
            // xrefIDXRefBindingSource1
            // 
            this.xrefIDXRefBindingSource1.DataMember = "xref_IDXRef";
            this.xrefIDXRefBindingSource1.DataSource = this.crossReferenceDataDataSet;
            // 
            // QueryButton
            // 
            this.QueryButton.Location = new System.Drawing.Point(439, 13);
            this.QueryButton.Name = "QueryButton";
            this.QueryButton.Size = new System.Drawing.Size(75, 23);
            this.QueryButton.TabIndex = 3;
            this.QueryButton.Text = "Query";
            this.QueryButton.UseVisualStyleBackColor = true;
            this.QueryButton.Click += new System.EventHandler(this.QueryButton_Click);
            // 
            // commonIDDataGridViewTextBoxColumn
            // 
            this.commonIDDataGridViewTextBoxColumn.DataPropertyName = "commonID";
            this.commonIDDataGridViewTextBoxColumn.HeaderText = "ID";
            this.commonIDDataGridViewTextBoxColumn.Name = "commonIDDataGridViewTextBoxColumn";
            this.commonIDDataGridViewTextBoxColumn.ReadOnly = true;
            this.commonIDDataGridViewTextBoxColumn.Visible = false;
            // 
            // idXRefID
            // 
            this.idXRefID.DataPropertyName = "idXRefID";
            this.idXRefID.HeaderText = "idXRefID";
            this.idXRefID.Name = "idXRefID";
            this.idXRefID.Visible = false;
            // 
            // commonIDDescriptionDataGridViewTextBoxColumn
            // 
            this.commonIDDescriptionDataGridViewTextBoxColumn.DataPropertyName = "commonIDDescription";
            this.commonIDDescriptionDataGridViewTextBoxColumn.HeaderText = "Common ID";
            this.commonIDDescriptionDataGridViewTextBoxColumn.Name = "commonIDDescriptionDataGridViewTextBoxColumn";
            // 
            // IDXRefCommonValuesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(561, 386);
            this.Controls.Add(this.QueryButton);
            this.Controls.Add(label1);
            this.Controls.Add(this.XRefTypeComboBox);
            this.Controls.Add(this.dataGridView1);
            this.Name = "IDXRefCommonValuesForm";
            this.Text = "XRef Common IDs";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.IDXRefCommonValuesForm_FormClosing);
            this.Load += new System.EventHandler(this.IDXRefCommonValuesForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrefIDXRefCommonValuesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossReferenceDataDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrefIDXRefBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrefIDXRefBindingSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dataGridView1;
        private BizTalkCrossReferenceManager.CrossReferenceDataDataSet crossReferenceDataDataSet;
        private System.Windows.Forms.BindingSource xrefIDXRefCommonValuesBindingSource;
        private BizTalkCrossReferenceManager.CrossReferenceDataDataSetTableAdapters.xref_IDXRefCommonValuesTableAdapter xref_IDXRefCommonValuesTableAdapter;
        private System.Windows.Forms.BindingSource xrefIDXRefBindingSource;
        private BizTalkCrossReferenceManager.CrossReferenceDataDataSetTableAdapters.xref_IDXRefTableAdapter xref_IDXRefTableAdapter;
        private System.Windows.Forms.ComboBox XRefTypeComboBox;
        private System.Windows.Forms.Button QueryButton;
        private System.Windows.Forms.BindingSource xrefIDXRefBindingSource1;
        private System.Windows.Forms.DataGridViewTextBoxColumn commonIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idXRefID;
        private System.Windows.Forms.DataGridViewTextBoxColumn commonIDDescriptionDataGridViewTextBoxColumn;
    }
}
