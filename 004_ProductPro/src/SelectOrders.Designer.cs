namespace ProductPro
{
    partial class SelectOrders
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnShowList = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tbCodeText = new System.Windows.Forms.RichTextBox();
            this.dsSelectDepot1 = new ProductPro.Output.ds.dsProductDetailsInventory();
            this.bsDepot = new System.Windows.Forms.BindingSource(this.components);
            this.spDepot_ComboTableAdapter = new Accounting.Hesab.ds.dsSelectDepotTableAdapters.spDepot_ComboTableAdapter();
            this.spFactorListNotRegedInProductTableAdapter = new ProductPro.Output.ds.dsProductDetailsInventoryTableAdapters.spFactorListNotRegedInProductTableAdapter();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsSelectDepot1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDepot)).BeginInit();
            this.SuspendLayout();
            // 
            // btnShowList
            // 
            this.btnShowList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShowList.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnShowList.Image = global::ProductPro.Properties.Resources.btnInsert_Image;
            this.btnShowList.Location = new System.Drawing.Point(0, 0);
            this.btnShowList.Margin = new System.Windows.Forms.Padding(0);
            this.btnShowList.Name = "btnShowList";
            this.btnShowList.Size = new System.Drawing.Size(30, 81);
            this.btnShowList.TabIndex = 1;
            this.btnShowList.TabStop = false;
            this.btnShowList.Tag = "B";
            this.btnShowList.Click += new System.EventHandler(this.btnShowList_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Controls.Add(this.tbCodeText, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnShowList, 2, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(329, 81);
            this.tableLayoutPanel1.TabIndex = 1000011;
            this.tableLayoutPanel1.Tag = "";
            // 
            // tbCodeText
            // 
            this.tbCodeText.BackColor = System.Drawing.Color.White;
            this.tbCodeText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbCodeText.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tbCodeText.Location = new System.Drawing.Point(30, 0);
            this.tbCodeText.Margin = new System.Windows.Forms.Padding(0);
            this.tbCodeText.Name = "tbCodeText";
            this.tbCodeText.Size = new System.Drawing.Size(299, 81);
            this.tbCodeText.TabIndex = 2;
            this.tbCodeText.Text = "";
            this.tbCodeText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbCodeText_KeyDown);
            // 
            // dsSelectDepot1
            // 
            this.dsSelectDepot1.DataSetName = "dsSelectDepot";
            this.dsSelectDepot1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bsDepot
            // 
            this.bsDepot.DataMember = "spFactorListNotRegedInProduct";
            this.bsDepot.DataSource = this.dsSelectDepot1;
            // 
            // spDepot_ComboTableAdapter
            // 
            this.spDepot_ComboTableAdapter.ClearBeforeFill = true;
            // 
            // spFactorListNotRegedInProductTableAdapter
            // 
            this.spFactorListNotRegedInProductTableAdapter.ClearBeforeFill = true;
            // 
            // SelectOrders
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoSize = true;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.Name = "SelectOrders";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(329, 81);
            this.Load += new System.EventHandler(this.SelectCodeNew_Load);
            this.Enter += new System.EventHandler(this.SelectCodeNew_Enter);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsSelectDepot1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDepot)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
