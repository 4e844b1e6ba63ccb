using System.ComponentModel;
using System.Windows.Forms;

namespace RemoteOperation.SampleApp.CSharp.Cancellable
{
    public partial class DefaultCancellableForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            var resources = new ComponentResourceManager(typeof(DefaultCancellableForm));
            _cancelButton = new Button();
            progressBar1 = new ProgressBar();
            _completeButton = new Button();
            SuspendLayout();
            // 
            // _cancelButton
            // 
            resources.ApplyResources(_cancelButton, "_cancelButton");
            _cancelButton.Name = "_cancelButton";
            _cancelButton.UseVisualStyleBackColor = true;
            _cancelButton.Click += new System.EventHandler(_cancelButton_Click);
            // 
            // progressBar1
            // 
            resources.ApplyResources(progressBar1, "progressBar1");
            progressBar1.Name = "progressBar1";
            progressBar1.Style = ProgressBarStyle.Marquee;
            // 
            // _completeButton
            // 
            resources.ApplyResources(_completeButton, "_completeButton");
            _completeButton.Name = "_completeButton";
            _completeButton.UseVisualStyleBackColor = true;
            _completeButton.Click += new System.EventHandler(_completeButton_Click);
            // 
            // DefaultCancellableForm
            //
            AutoScaleMode = AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            ControlBox = false;
            Controls.Add(_completeButton);
            Controls.Add(progressBar1);
            Controls.Add(_cancelButton);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "DefaultCancellableForm";
            ResumeLayout(false);
        }

        #endregion
        private Button _cancelButton;
        private Button _completeButton;
        private ProgressBar progressBar1;
    }
}
