namespace BizTalkCrossReferenceManager.UI {
    partial class IDXRefTypesForm {
        /// <summary>
        ///   Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///   Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///   Required method for Designer support - do not modify
        ///   the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.idXRefIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idXRefDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.crossReferenceDataDataSet = new BizTalkCrossReferenceManager.CrossReferenceDataDataSet();
            this.xrefIDXRefBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.xref_IDXRefTableAdapter = new BizTalkCrossReferenceManager.CrossReferenceDataDataSetTableAdapters.xref_IDXRefTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossReferenceDataDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrefIDXRefBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idXRefIDDataGridViewTextBoxColumn,
            this.idXRefDataGridViewTextBoxColumn});
            this.dataGridView1.DataSource = this.xrefIDXRefBindingSource;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(292, 273);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
            // 
            // idXRefIDDataGridViewTextBoxColumn
            // 
            this.idXRefIDDataGridViewTextBoxColumn.DataPropertyName = "idXRefID";
            this.idXRefIDDataGridViewTextBoxColumn.HeaderText = "ID";
            this.idXRefIDDataGridViewTextBoxColumn.Name = "idXRefIDDataGridViewTextBoxColumn";
            this.idXRefIDDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // idXRefDataGridViewTextBoxColumn
            // 
            this.idXRefDataGridViewTextBoxColumn.DataPropertyName = "idXRef";
            this.idXRefDataGridViewTextBoxColumn.HeaderText = "ID XRef Type";
            this.idXRefDataGridViewTextBoxColumn.Name = "idXRefDataGridViewTextBoxColumn";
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
            // xref_IDXRefTableAdapter
            // 
            this.xref_IDXRefTableAdapter.ClearBeforeFill = true;
            // 
            // IDXRefTypesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 273);
            this.Controls.Add(this.dataGridView1);
            this.Name = "IDXRefTypesForm";
            this.Text = "ID XRef Types";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.IDXRefTypesForm_FormClosing);
            this.Load += new System.EventHandler(this.IDXRefTypesForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossReferenceDataDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrefIDXRefBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView1;
        private CrossReferenceDataDataSet crossReferenceDataDataSet;
        private System.Windows.Forms.BindingSource xrefIDXRefBindingSource;
        private BizTalkCrossReferenceManager.CrossReferenceDataDataSetTableAdapters.xref_IDXRefTableAdapter xref_IDXRefTableAdapter;
        private System.Windows.Forms.DataGridViewTextBoxColumn idXRefIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idXRefDataGridViewTextBoxColumn;
    }
}
