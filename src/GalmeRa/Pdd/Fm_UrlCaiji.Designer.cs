namespace Pdd
{
    partial class Fm_UrlCaiji
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.tb_Url = new System.Windows.Forms.TextBox();
            this.btn_Caiji = new System.Windows.Forms.Button();
            this.lv_Url = new System.Windows.Forms.ListView();
            this.ch_Url = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.ch_Title = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.SuspendLayout();
            // 
            // tb_Url
            // 
            this.tb_Url.Location = new System.Drawing.Point(12, 12);
            this.tb_Url.Multiline = true;
            this.tb_Url.Name = "tb_Url";
            this.tb_Url.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tb_Url.Size = new System.Drawing.Size(600, 100);
            this.tb_Url.TabIndex = 0;
            // 
            // btn_Caiji
            // 
            this.btn_Caiji.Location = new System.Drawing.Point(618, 12);
            this.btn_Caiji.Name = "btn_Caiji";
            this.btn_Caiji.Size = new System.Drawing.Size(75, 30);
            this.btn_Caiji.TabIndex = 1;
            this.btn_Caiji.Text = "采集";
            this.btn_Caiji.UseVisualStyleBackColor = true;
            this.btn_Caiji.Click += new System.EventHandler(this.btn_Caiji_Click);
            // 
            // lv_Url
            // 
            this.lv_Url.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ch_Url,
            this.ch_Title});
            this.lv_Url.FullRowSelect = true;
            this.lv_Url.Location = new System.Drawing.Point(12, 118);
            this.lv_Url.Name = "lv_Url";
            this.lv_Url.Size = new System.Drawing.Size(681, 300);
            this.lv_Url.TabIndex = 2;
            this.lv_Url.UseCompatibleStateImageBehavior = false;
            this.lv_Url.View = System.Windows.Forms.View.Details;
            // 
            // ch_Url
            // 
            this.ch_Url.Text = "链接";
            this.ch_Url.Width = 300;
            // 
            // ch_Title
            // 
            this.ch_Title.Text = "标题";
            this.ch_Title.Width = 360;
            // 
            // Fm_UrlCaiji
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(705, 430);
            this.Controls.Add(this.lv_Url);
            this.Controls.Add(this.btn_Caiji);
            this.Controls.Add(this.tb_Url);
            this.Name = "Fm_UrlCaiji";
            this.Text = "URL采集";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox tb_Url;
        private System.Windows.Forms.Button btn_Caiji;
        private System.Windows.Forms.ListView lv_Url;
        private System.Windows.Forms.ColumnHeader ch_Url;
        private System.Windows.Forms.ColumnHeader ch_Title;
    }
}
