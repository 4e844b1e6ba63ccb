using System;
using System.Globalization;
using System.Windows.Forms;
using RemoteOperation.SampleApp.CSharp.Utility;
using Keyence.VkViewer.RemoteOperation.Communication.Parameters;
using Keyence.VkViewer.RemoteOperation.Client;
using Communication = Keyence.VkViewer.RemoteOperation.Communication;

namespace RemoteOperation.SampleApp.CSharp.View
{
    /// <summary>
    /// Revolver Control
    /// </summary>
    public partial class RevolverControl : UserControl
    {
        /// <summary>
        /// Vk Object
        /// </summary>
        private IVkObject _vkObject;

        /// <summary>
        /// constructor
        /// </summary>
        public RevolverControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initialize
        /// </summary>
        /// <param name="vkObject"></param>
        public void Initialize(IVkObject vkObject)
        {
            // Must be set before the calls below and before the timer starts. Every handler
            // dereferences it, so a click or tick before Initialize throws.
            _vkObject = vkObject;
            //Get magnification
            SetLensMagnification(RevolverLocation.Revolver1, ButtonRevolver1);
            SetLensMagnification(RevolverLocation.Revolver2, ButtonRevolver2);
            SetLensMagnification(RevolverLocation.Revolver3, ButtonRevolver3);
            SetLensMagnification(RevolverLocation.Revolver4, ButtonRevolver4);
            SetLensMagnification(RevolverLocation.Revolver5, ButtonRevolver5);
            SetLensMagnification(RevolverLocation.Revolver6, ButtonRevolver6);

            // The timer starts only after all six buttons are labelled, so the first tick never
            // races the setup. Its interval comes from the designer defaults, since none is set
            // here.
            timer.Start();
        }

        /// <summary>
        /// Set the magnification of the lens
        /// </summary>
        /// <param name="revolverLocation"></param>
        /// <param name="control"></param>
        private void SetLensMagnification(RevolverLocation revolverLocation, Control control)
        {
            LensInformation lensInformation;
            // A position whose lens information cannot be read is disabled rather than labelled,
            // so a move to an unknown lens cannot be requested from its button.
            if (_vkObject.Lens.GetLensInformation(revolverLocation, out lensInformation) != Communication.Interface.VK_Result.Success)
            {
                control.Enabled = false;
                return;
            }

            control.Text = GetLensName(lensInformation);
        }

        /// <summary>
        /// Get lens name
        /// </summary>
        /// <param name="lensInformation"></param>
        /// <returns></returns>
        private static string GetLensName(LensInformation lensInformation)
        {
            // The same formatting is shared by the buttons and the current-lens box, so both show
            // the same name for one lens.
            string interference = lensInformation.IsInterferometryLens ? " [DI]" : string.Empty;
            // Invariant culture keeps the decimal separator fixed whatever the user's locale. For
            // example, magnification 2.5 on an interferometry lens gives "2.5 [DI]", and 20 on a
            // plain lens gives "20".
            return lensInformation.Magnitude.ToString(CultureInfo.InvariantCulture) + interference;
        }

        /// <summary>
        /// Moves the revolver to revolver position 1.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonRevolver1_Click( object sender, EventArgs e )
        {
            // The move result goes to the error helper with this control as owner. The displayed
            // current lens changes only on a later timer tick.
            ErrorMessageUtility.ShowErrorIfFailed( this, _vkObject.Lens.MoveRevolverPosition( RevolverLocation.Revolver1 ) );
        }

        /// <summary>
        /// Moves the revolver to revolver position 2.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonRevolver2_Click( object sender, EventArgs e )
        {
            ErrorMessageUtility.ShowErrorIfFailed( this, _vkObject.Lens.MoveRevolverPosition( RevolverLocation.Revolver2 ) );
        }

        /// <summary>
        /// Moves the revolver to revolver position 3.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonRevolver3_Click( object sender, EventArgs e )
        {
            ErrorMessageUtility.ShowErrorIfFailed( this, _vkObject.Lens.MoveRevolverPosition( RevolverLocation.Revolver3 ) );
        }

        /// <summary>
        /// Moves the revolver to revolver position 4.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonRevolver4_Click( object sender, EventArgs e )
        {
            ErrorMessageUtility.ShowErrorIfFailed( this, _vkObject.Lens.MoveRevolverPosition( RevolverLocation.Revolver4 ) );
        }

        /// <summary>
        /// Moves the revolver to revolver position 5.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonRevolver5_Click( object sender, EventArgs e )
        {
            ErrorMessageUtility.ShowErrorIfFailed( this, _vkObject.Lens.MoveRevolverPosition( RevolverLocation.Revolver5 ) );
        }

        /// <summary>
        /// Moves the revolver to revolver position 6.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonRevolver6_Click( object sender, EventArgs e )
        {
            ErrorMessageUtility.ShowErrorIfFailed( this, _vkObject.Lens.MoveRevolverPosition( RevolverLocation.Revolver6 ) );
        }

        /// <summary>
        /// Get the current lens and set the magnification in the text box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer_Tick(object sender, EventArgs e)
        {
            LensInformation lensInformation;
            // Poll failures are ignored and the previous text stays. A lens reading that never
            // succeeds leaves the box empty until one succeeds.
            if (_vkObject.Lens.GetCurrentLensInformation(out lensInformation) == Communication.Interface.VK_Result.Success)
            {
                textBoxCurrentRevolver.Text = GetLensName(lensInformation);
            }
        }

        /// <summary>
        /// Stop the Timer
        /// </summary>
        public void StopTimer()
        {
            // The owner has to call this before it releases the vkObject, because the timer keeps
            // querying it on every tick until stopped.
            timer.Stop();
        }
    }
}
