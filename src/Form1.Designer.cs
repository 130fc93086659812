namespace RSASignature
{
    partial class Form1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            tb_data = new System.Windows.Forms.TextBox();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            tb_signatrue = new System.Windows.Forms.TextBox();
            bt_signa = new System.Windows.Forms.Button();
            bt_vert = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // tb_data
            // 
            tb_data.Location = new System.Drawing.Point(93, 19);
            tb_data.Multiline = true;
            tb_data.Name = "tb_data";
            tb_data.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            tb_data.Size = new System.Drawing.Size(680, 106);
            tb_data.TabIndex = 0;
            tb_data.Text = resources.GetString("tb_data.Text");
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 22);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(68, 17);
            label1.TabIndex = 1;
            label1.Text = "待签数据：";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(12, 167);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(68, 17);
            label2.TabIndex = 2;
            label2.Text = "签名结果：";
            // 
            // tb_signatrue
            // 
            tb_signatrue.Location = new System.Drawing.Point(93, 164);
            tb_signatrue.Multiline = true;
            tb_signatrue.Name = "tb_signatrue";
            tb_signatrue.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            tb_signatrue.Size = new System.Drawing.Size(680, 106);
            tb_signatrue.TabIndex = 3;
            // 
            // bt_signa
            // 
            bt_signa.Location = new System.Drawing.Point(276, 298);
            bt_signa.Name = "bt_signa";
            bt_signa.Size = new System.Drawing.Size(105, 31);
            bt_signa.TabIndex = 4;
            bt_signa.Text = "签名";
            bt_signa.UseVisualStyleBackColor = true;
            bt_signa.Click += bt_signa_Click;
            // 
            // bt_vert
            // 
            bt_vert.Location = new System.Drawing.Point(456, 298);
            bt_vert.Name = "bt_vert";
            bt_vert.Size = new System.Drawing.Size(105, 31);
            bt_vert.TabIndex = 5;
            bt_vert.Text = "验签";
            bt_vert.UseVisualStyleBackColor = true;
            bt_vert.Click += bt_vert_Click;
            // 
            // Form1
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(799, 357);
            Controls.Add(bt_vert);
            Controls.Add(bt_signa);
            Controls.Add(tb_signatrue);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(tb_data);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Form1";
            Text = "RSA签名生成工具 [QQ:000000000]";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox tb_data;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_signatrue;
        private System.Windows.Forms.Button bt_signa;
        private System.Windows.Forms.Button bt_vert;
    }
}
