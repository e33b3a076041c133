namespace BizTalkCrossReferenceManager.UI {

    partial class ApplicationXRefIDsForm {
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
            this.IDXRefDataGridView = new System.Windows.Forms.DataGridView();
            this.crossReferenceDataDataSet = new BizTalkCrossReferenceManager.CrossReferenceDataDataSet();
            this.QueryDataButton = new System.Windows.Forms.Button();
            this.XRefComboBox = new System.Windows.Forms.ComboBox();
            this.xrefIDXRefBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.xrefAppInstanceBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.xref_AppInstanceTableAdapter = new BizTalkCrossReferenceManager.CrossReferenceDataDataSetTableAdapters.xref_AppInstanceTableAdapter();
            this.xrefIDXRefDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.xref_IDXRefDataTableAdapter = new BizTalkCrossReferenceManager.CrossReferenceDataDataSetTableAdapters.xref_IDXRefDataTableAdapter();
            this.xref_IDXRefTableAdapter = new BizTalkCrossReferenceManager.CrossReferenceDataDataSetTableAdapters.xref_IDXRefTableAdapter();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.IDXRefDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossReferenceDataDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrefIDXRefBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrefAppInstanceBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrefIDXRefDataBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 13);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(61, 13);
            label1.TabIndex = 3;
            label1.Text = "XRef Type:";
            // 
            // IDXRefDataGridView
            // 
            this.IDXRefDataGridView.AllowUserToAddRows = false;
            this.IDXRefDataGridView.AllowUserToDeleteRows = false;
            this.IDXRefDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.IDXRefDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.IDXRefDataGridView.Location = new System.Drawing.Point(3, 69);
            this.IDXRefDataGridView.Name = "IDXRefDataGridView";
            this.IDXRefDataGridView.Size = new System.Drawing.Size(513, 285);
            this.IDXRefDataGridView.TabIndex = 0;
            this.IDXRefDataGridView.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.IDXRefDataGridView_CellBeginEdit);
            this.IDXRefDataGridView.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.IDXRefDataGridView_RowsAdded);
            this.IDXRefDataGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.IDXRefDataGridView_CellEndEdit);
            // 
            // crossReferenceDataDataSet
            // 
            this.crossReferenceDataDataSet.DataSetName = "CrossReferenceDataDataSet";
            this.crossReferenceDataDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // QueryDataButton
            // 
            this.QueryDataButton.Location = new System.Drawing.Point(436, 40);
            this.QueryDataButton.Name = "QueryDataButton";
            this.QueryDataButton.Size = new System.Drawing.Size(75, 23);
            this.QueryDataButton.TabIndex = 2;
            this.QueryDataButton.Text = "Query";
            this.QueryDataButton.UseVisualStyleBackColor = true;
            this.QueryDataButton.Click += new System.EventHandler(this.QueryDataButton_Click);
            // 
            // XRefComboBox
            // 
            this.XRefComboBox.DataSource = this.xrefIDXRefBindingSource;
            this.XRefComboBox.DisplayMember = "idXRef";
            this.XRefComboBox.FormattingEnabled = true;
            this.XRefComboBox.Location = new System.Drawing.Point(130, 13);
            this.XRefComboBox.Name = "XRefComboBox";
            this.XRefComboBox.Size = new System.Drawing.Size(381, 21);
            this.XRefComboBox.TabIndex = 4;
            this.XRefComboBox.ValueMember = "idXRef";
            // 
            // xrefIDXRefBindingSource
            // 
            this.xrefIDXRefBindingSource.DataMember = "xref_IDXRef";
            this.xrefIDXRefBindingSource.DataSource = this.crossReferenceDataDataSet;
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
            // xrefIDXRefDataBindingSource
            // 
            this.xrefIDXRefDataBindingSource.DataMember = "xref_IDXRefData";
            this.xrefIDXRefDataBindingSource.DataSource = this.crossReferenceDataDataSet;
            // 
            // xref_IDXRefDataTableAdapter
            // 
            this.xref_IDXRefDataTableAdapter.ClearBeforeFill = true;
            // 
            // xref_IDXRefTableAdapter
            // 
            this.xref_IDXRefTableAdapter.ClearBeforeFill = true;
            // 
            // ApplicationXRefIDsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(514, 356);
            this.Controls.Add(this.XRefComboBox);
            this.Controls.Add(label1);
            this.Controls.Add(this.QueryDataButton);
            this.Controls.Add(this.IDXRefDataGridView);
            this.Name = "ApplicationXRefIDsForm";
            this.Text = "Application XRef Data";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ApplicationXRefIDsForm_FormClosing);
            this.Load += new System.EventHandler(this.ApplicationXRefIDsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.IDXRefDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossReferenceDataDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrefIDXRefBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrefAppInstanceBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrefIDXRefDataBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView IDXRefDataGridView;
        private CrossReferenceDataDataSet crossReferenceDataDataSet;
        private System.Windows.Forms.Button QueryDataButton;
        private System.Windows.Forms.ComboBox XRefComboBox;
        private System.Windows.Forms.BindingSource xrefAppInstanceBindingSource;
        private BizTalkCrossReferenceManager.CrossReferenceDataDataSetTableAdapters.xref_AppInstanceTableAdapter xref_AppInstanceTableAdapter;
        private System.Windows.Forms.BindingSource xrefIDXRefDataBindingSource;
        private BizTalkCrossReferenceManager.CrossReferenceDataDataSetTableAdapters.xref_IDXRefDataTableAdapter xref_IDXRefDataTableAdapter;
        private System.Windows.Forms.BindingSource xrefIDXRefBindingSource;
        private BizTalkCrossReferenceManager.CrossReferenceDataDataSetTableAdapters.xref_IDXRefTableAdapter xref_IDXRefTableAdapter;
    }
}
