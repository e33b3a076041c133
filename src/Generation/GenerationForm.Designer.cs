namespace BizTalkCrossReferenceManager.UI.Generation
{
    partial class GenerationForm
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
            this.crossReferenceDataDataSet = new BizTalkCrossReferenceManager.CrossReferenceDataDataSet();
            this.xrefIDXRefBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.xref_IDXRefTableAdapter = new BizTalkCrossReferenceManager.CrossReferenceDataDataSetTableAdapters.xref_IDXRefTableAdapter();
            this.OutputFolderTextBox = new System.Windows.Forms.TextBox();
            this.BTSXRefImportPathTextBox = new System.Windows.Forms.TextBox();
            this.GenerateBizTalkFilesButton = new System.Windows.Forms.Button();
            this.XRefTypeComboBox = new System.Windows.Forms.ComboBox();
            this.NamespaceTextBox = new System.Windows.Forms.TextBox();
            this.ClassNameTextBox = new System.Windows.Forms.TextBox();
            this.GenerateCSharpButton = new System.Windows.Forms.Button();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label4 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label5 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.crossReferenceDataDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrefIDXRefBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 16);
            label1.Name = "label1";
            label1.Text = "Output Folder:";
            // 
            // OutputFolderTextBox
            // 
            this.OutputFolderTextBox.Location = new System.Drawing.Point(130, 13);
            this.OutputFolderTextBox.Name = "OutputFolderTextBox";
            this.OutputFolderTextBox.Size = new System.Drawing.Size(381, 20);
            this.OutputFolderTextBox.TabIndex = 0;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(12, 42);
            label2.Name = "label2";
            label2.Text = "BTSXRefImport.exe:";
            // 
            // BTSXRefImportPathTextBox
            // 
            this.BTSXRefImportPathTextBox.Location = new System.Drawing.Point(130, 39);
            this.BTSXRefImportPathTextBox.Name = "BTSXRefImportPathTextBox";
            this.BTSXRefImportPathTextBox.Size = new System.Drawing.Size(381, 20);
            this.BTSXRefImportPathTextBox.TabIndex = 1;
            this.BTSXRefImportPathTextBox.Text = "BTSXRefImport.exe";
            // 
            // GenerateBizTalkFilesButton
            // 
            this.GenerateBizTalkFilesButton.Location = new System.Drawing.Point(366, 65);
            this.GenerateBizTalkFilesButton.Name = "GenerateBizTalkFilesButton";
            this.GenerateBizTalkFilesButton.Size = new System.Drawing.Size(145, 23);
            this.GenerateBizTalkFilesButton.TabIndex = 2;
            this.GenerateBizTalkFilesButton.Text = "Generate BizTalk Files";
            this.GenerateBizTalkFilesButton.UseVisualStyleBackColor = true;
            this.GenerateBizTalkFilesButton.Click += new System.EventHandler(this.GenerateBizTalkFilesButton_Click);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(12, 107);
            label3.Name = "label3";
            label3.Text = "XRef Type:";
            // 
            // XRefTypeComboBox
            // 
            this.XRefTypeComboBox.DataSource = this.xrefIDXRefBindingSource;
            this.XRefTypeComboBox.DisplayMember = "idXRef";
            this.XRefTypeComboBox.FormattingEnabled = true;
            this.XRefTypeComboBox.Location = new System.Drawing.Point(130, 104);
            this.XRefTypeComboBox.Name = "XRefTypeComboBox";
            this.XRefTypeComboBox.Size = new System.Drawing.Size(381, 21);
            this.XRefTypeComboBox.TabIndex = 3;
            this.XRefTypeComboBox.ValueMember = "idXRef";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(12, 134);
            label4.Name = "label4";
            label4.Text = "Namespace:";
            // 
            // NamespaceTextBox
            // 
            this.NamespaceTextBox.Location = new System.Drawing.Point(130, 131);
            this.NamespaceTextBox.Name = "NamespaceTextBox";
            this.NamespaceTextBox.Size = new System.Drawing.Size(381, 20);
            this.NamespaceTextBox.TabIndex = 4;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(12, 160);
            label5.Name = "label5";
            label5.Text = "Class Name:";
            // 
            // ClassNameTextBox
            // 
            this.ClassNameTextBox.Location = new System.Drawing.Point(130, 157);
            this.ClassNameTextBox.Name = "ClassNameTextBox";
            this.ClassNameTextBox.Size = new System.Drawing.Size(381, 20);
            this.ClassNameTextBox.TabIndex = 5;
            // 
            // GenerateCSharpButton
            // 
            this.GenerateCSharpButton.Location = new System.Drawing.Point(366, 183);
            this.GenerateCSharpButton.Name = "GenerateCSharpButton";
            this.GenerateCSharpButton.Size = new System.Drawing.Size(145, 23);
            this.GenerateCSharpButton.TabIndex = 6;
            this.GenerateCSharpButton.Text = "Generate C# Class";
            this.GenerateCSharpButton.UseVisualStyleBackColor = true;
            this.GenerateCSharpButton.Click += new System.EventHandler(this.GenerateCSharpButton_Click);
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
            // GenerationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(524, 218);
            this.Controls.Add(label1);
            this.Controls.Add(this.OutputFolderTextBox);
            this.Controls.Add(label2);
            this.Controls.Add(this.BTSXRefImportPathTextBox);
            this.Controls.Add(this.GenerateBizTalkFilesButton);
            this.Controls.Add(label3);
            this.Controls.Add(this.XRefTypeComboBox);
            this.Controls.Add(label4);
            this.Controls.Add(this.NamespaceTextBox);
            this.Controls.Add(label5);
            this.Controls.Add(this.ClassNameTextBox);
            this.Controls.Add(this.GenerateCSharpButton);
            this.Name = "GenerationForm";
            this.Text = "Generate BizTalk Files and C# Classes";
            this.Load += new System.EventHandler(this.GenerationForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.crossReferenceDataDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrefIDXRefBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private BizTalkCrossReferenceManager.CrossReferenceDataDataSet crossReferenceDataDataSet;
        private System.Windows.Forms.BindingSource xrefIDXRefBindingSource;
        private BizTalkCrossReferenceManager.CrossReferenceDataDataSetTableAdapters.xref_IDXRefTableAdapter xref_IDXRefTableAdapter;
        private System.Windows.Forms.TextBox OutputFolderTextBox;
        private System.Windows.Forms.TextBox BTSXRefImportPathTextBox;
        private System.Windows.Forms.Button GenerateBizTalkFilesButton;
        private System.Windows.Forms.ComboBox XRefTypeComboBox;
        private System.Windows.Forms.TextBox NamespaceTextBox;
        private System.Windows.Forms.TextBox ClassNameTextBox;
        private System.Windows.Forms.Button GenerateCSharpButton;
    }
}
