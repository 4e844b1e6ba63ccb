using System;
using System.Windows.Forms;
using RemoteOperation.SampleApp.CSharp.Utility;
using Communication = Keyence.VkViewer.RemoteOperation.Communication;

namespace RemoteOperation.SampleApp.CSharp.View
{
    partial class RevolverControl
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevolverControl));
            this._revolverGroupBox = new System.Windows.Forms.GroupBox();
            this.textBoxCurrentRevolver = new System.Windows.Forms.TextBox();
            this.ButtonRevolver6 = new System.Windows.Forms.Button();
            this.ButtonRevolver5 = new System.Windows.Forms.Button();
            this.ButtonRevolver4 = new System.Windows.Forms.Button();
            this.ButtonRevolver3 = new System.Windows.Forms.Button();
            this.ButtonRevolver2 = new System.Windows.Forms.Button();
            this.ButtonRevolver1 = new System.Windows.Forms.Button();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this._revolverGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // _revolverGroupBox
            // 
            this._revolverGroupBox.Controls.Add( this.textBoxCurrentRevolver );
            this._revolverGroupBox.Controls.Add( this.ButtonRevolver6 );
            this._revolverGroupBox.Controls.Add( this.ButtonRevolver5 );
            this._revolverGroupBox.Controls.Add( this.ButtonRevolver4 );
            this._revolverGroupBox.Controls.Add( this.ButtonRevolver3 );
            this._revolverGroupBox.Controls.Add( this.ButtonRevolver2 );
            this._revolverGroupBox.Controls.Add( this.ButtonRevolver1 );
            resources.ApplyResources( this._revolverGroupBox, "_revolverGroupBox" );
            this._revolverGroupBox.Name = "_revolverGroupBox";
            this._revolverGroupBox.TabStop = false;
            // 
            // textBoxCurrentRevolver
            // 
            resources.ApplyResources( this.textBoxCurrentRevolver, "textBoxCurrentRevolver" );
            this.textBoxCurrentRevolver.Name = "textBoxCurrentRevolver";
            this.textBoxCurrentRevolver.ReadOnly = true;
            // 
            // ButtonRevolver6
            // 
            resources.ApplyResources( this.ButtonRevolver6, "ButtonRevolver6" );
            this.ButtonRevolver6.Name = "ButtonRevolver6";
            this.ButtonRevolver6.UseVisualStyleBackColor = true;
            this.ButtonRevolver6.Click += new System.EventHandler( this.ButtonRevolver6_Click );
            // 
            // ButtonRevolver5
            // 
            resources.ApplyResources( this.ButtonRevolver5, "ButtonRevolver5" );
            this.ButtonRevolver5.Name = "ButtonRevolver5";
            this.ButtonRevolver5.UseVisualStyleBackColor = true;
            this.ButtonRevolver5.Click += new System.EventHandler( this.ButtonRevolver5_Click );
            // 
            // ButtonRevolver4
            // 
            resources.ApplyResources( this.ButtonRevolver4, "ButtonRevolver4" );
            this.ButtonRevolver4.Name = "ButtonRevolver4";
            this.ButtonRevolver4.UseVisualStyleBackColor = true;
            this.ButtonRevolver4.Click += new System.EventHandler( this.ButtonRevolver4_Click );
            // 
            // ButtonRevolver3
            // 
            resources.ApplyResources( this.ButtonRevolver3, "ButtonRevolver3" );
            this.ButtonRevolver3.Name = "ButtonRevolver3";
            this.ButtonRevolver3.UseVisualStyleBackColor = true;
            this.ButtonRevolver3.Click += new System.EventHandler( this.ButtonRevolver3_Click );
            // 
            // ButtonRevolver2
            // 
            resources.ApplyResources( this.ButtonRevolver2, "ButtonRevolver2" );
            this.ButtonRevolver2.Name = "ButtonRevolver2";
            this.ButtonRevolver2.UseVisualStyleBackColor = true;
            this.ButtonRevolver2.Click += new System.EventHandler( this.ButtonRevolver2_Click );
            // 
            // ButtonRevolver1
            // 
            resources.ApplyResources( this.ButtonRevolver1, "ButtonRevolver1" );
            this.ButtonRevolver1.Name = "ButtonRevolver1";
            this.ButtonRevolver1.UseVisualStyleBackColor = true;
            this.ButtonRevolver1.Click += new System.EventHandler( this.ButtonRevolver1_Click );
            // 
            // timer
            // 
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // RevolverControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add( this._revolverGroupBox );
            this.Name = "RevolverControl";
            resources.ApplyResources(this, "$this");
            this._revolverGroupBox.ResumeLayout( false );
            this._revolverGroupBox.PerformLayout();
            this.ResumeLayout( false );
        }

        #endregion

        private GroupBox _revolverGroupBox;
        private TextBox textBoxCurrentRevolver;
        private Button ButtonRevolver6;
        private Button ButtonRevolver5;
        private Button ButtonRevolver4;
        private Button ButtonRevolver3;
        private Button ButtonRevolver2;
        private Button ButtonRevolver1;
        private System.Windows.Forms.Timer timer;
    }
}
