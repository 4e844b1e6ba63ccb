/*
 * Ties an XY-stage settings window to an IVkObject. On construction it reads speed, stroke,
 * correction and stitching settings from the device into the controls, and a timer then keeps
 * reading the stage position to show it in millimetres and pulses. When the user edits the speed,
 * correction or stitching controls, the new values are written straight back to the device. The
 * move buttons send move commands and pass the result to ErrorMessageUtility. A shared
 * _isUiUpdating flag keeps the form's own loading of values from being echoed back to the device.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

using Keyence.VkViewer.RemoteOperation.Client;
using Keyence.VkViewer.RemoteOperation.Communication.Interface;
using RemoteOperation.SampleApp.CSharp.Utility;

namespace RemoteOperation.SampleApp.CSharp.View
{
	/// <summary>
	/// XYステージ設定画面
	/// </summary>
	public partial class XyStageForm : Form
	{
		private IVkObject _vkObject;
		/// <summary>
		/// Set to true while InitializeParameter fills the controls. Setting Value or Checked in
		/// code also raises ValueChanged and CheckedChanged, so every write-back handler checks
		/// this flag first and returns when it is set.
		/// </summary>
		private bool _isUiUpdating;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="vkObject">IVkObjectオブジェクト</param>
		public XyStageForm(IVkObject vkObject)
		{
			InitializeComponent();

			_vkObject = vkObject;
			// The designer leaves Interval unset, so the Windows Forms default of 100 ms applies.
			// Ticks arrive through the UI message loop, so none can run until the constructor has
			// returned.
			_timer.Start();
			InitializeParameter();
		}

		internal void InitializeParameter()
		{
			_isUiUpdating = true;
			XyStageSpeed currentSpeed;
			// Each read is applied only when it returns Success; otherwise the control keeps its
			// designer value. A device value outside a NumericUpDown's Minimum..Maximum range
			// makes the Value assignment throw.
			if( _vkObject.XyStage.GetXyStageSpeed( out currentSpeed ) == VK_Result.Success )
			{
				NumericUpDownMaxSpeed.Value = (decimal)currentSpeed.Max;
				NumericUpDownAccelerationTime.Value = (decimal)currentSpeed.Rate;
				NumericUpDownMinSpeed.Value = (decimal)currentSpeed.Start;
			}
			XyStageStroke stroke;
			if( _vkObject.XyStage.GetXyStageStroke( out stroke ) == VK_Result.Success )
			{
				_textBoxStrokeX.Text = stroke.X.ToString( "F3", CultureInfo.InvariantCulture );
				_textBoxStrokeY.Text = stroke.Y.ToString( "F3", CultureInfo.InvariantCulture );
			}
			bool isCorrectionEnabled;
			if( _vkObject.XyStage.GetXyStageCorrectionEnabled( out isCorrectionEnabled ) == VK_Result.Success )
			{
				_xyStageCorrection.Checked = isCorrectionEnabled;
			}
			bool enabled;
			VK_Result result = _vkObject.MeasureParameterControl.GetStitchingEnabled( out enabled );
			// NotSupported disables all three stitching controls and skips reading the position.
			// Any other failure leaves the controls enabled with their current values.
			if( result == VK_Result.NotSupported )
			{
				_checkBoxStitchingEnabled.Enabled = false;
				_numericUpDownSetStitchingXPosition.Enabled = false;
				_numericUpDownSetStitchingYPosition.Enabled = false;
			}
			else
			{
				if( result == VK_Result.Success )
				{
					_checkBoxStitchingEnabled.Checked = enabled;
				}
				XyStagePosition stitchingPosition;
				if( _vkObject.MeasureParameterControl.GetStitchingPosition( out stitchingPosition ) == VK_Result.Success )
				{
					_numericUpDownSetStitchingXPosition.Value = Convert.ToDecimal( stitchingPosition.X );
					_numericUpDownSetStitchingYPosition.Value = Convert.ToDecimal( stitchingPosition.Y );
				}
			}            
			// Reset only after every read has finished, so the handlers stay silent for the whole
			// load.
			_isUiUpdating = false;
		}

		private void _timer_Tick(object sender, EventArgs e)
		{
			UpdateXyStagePosition();
		}

		/// <summary>
		/// XYステージ現在位置の更新
		/// </summary>
		private void UpdateXyStagePosition()
		{
			XyStagePosition currentPosition;
			// If the position read fails, both displays keep their old text. If only the
			// pulse-length read fails, the millimetre boxes update but the pulse boxes keep stale
			// values.
			if( _vkObject.XyStage.GetXyStagePosition( out currentPosition ) != VK_Result.Success )
			{
				return;
			}

			UpdateXyStagePositionInMillimeter( currentPosition );

			Double millimeterPerPulse;
			if( _vkObject.XyStage.GetLengthPerPulse( out millimeterPerPulse ) != VK_Result.Success )
			{
				return;
			}

			UpdateXyStagePositionInPulse( currentPosition, millimeterPerPulse );
		}

		/// <summary>
		/// XYステージ現在位置(mm)の更新
		/// </summary>
		private void UpdateXyStagePositionInMillimeter( XyStagePosition position )
		{
			CurrentLocationTextBoxX.Text = position.X.ToString( "F2", CultureInfo.InvariantCulture );
			CurrentLocationTextBoxY.Text = position.Y.ToString( "F2", CultureInfo.InvariantCulture );
		}

		/// <summary>
		/// XYステージ現在位置(パルス)の更新
		/// </summary>
		private void UpdateXyStagePositionInPulse( XyStagePosition position, Double millimeterPerPulse )
		{
			// Converts millimetres to the nearest whole pulse, with halves rounded away from zero.
			// For example, 1.25 mm at 0.5 mm per pulse gives 2.5, which becomes 3 (and -2.5
			// becomes -3), where the default banker's rounding would give 2.
			CurrentPulseTextBoxX.Text = Math.Round( ( position.X / millimeterPerPulse ), MidpointRounding.AwayFromZero ).ToString( CultureInfo.InvariantCulture );
			CurrentPulseTextBoxY.Text = Math.Round( ( position.Y / millimeterPerPulse ), MidpointRounding.AwayFromZero ).ToString( CultureInfo.InvariantCulture );
		}

		private void MoveLocationButton_Click( object sender, EventArgs e )
		{
			XyStagePosition position = new XyStagePosition();
			position.X = (Double)NumericUpDownX.Value;
			position.Y = (Double)NumericUpDownY.Value;

			// The target is an absolute position taken from both NumericUpDowns; only the move's
			// result is passed on for error reporting.
			ErrorMessageUtility.ShowErrorIfFailed( this, _vkObject.XyStage.MoveXyStagePosition( position ) );
		}

		private void MoveOriginButton_Click( object sender, EventArgs e )
		{
			ErrorMessageUtility.ShowErrorIfFailed( this, _vkObject.XyStage.MoveXyStageToOrigin() );
		}

		private void NumericUpDownMinSpeed_ValueChanged( object sender, EventArgs e )
		{
			UpdateXyStageSpeed();
		}

		private void NumericUpDownMaxSpeed_ValueChanged( object sender, EventArgs e )
		{
			UpdateXyStageSpeed();
		}

		private void NumericUpDownAccelerationTime_ValueChanged( object sender, EventArgs e )
		{
			UpdateXyStageSpeed();
		}

		/// <summary>
		/// XYステージのスピードの設定をする。
		/// </summary>
		private void UpdateXyStageSpeed()
		{
			// Any one of the three controls changing sends all three values together, so every
			// edit writes the whole speed set.
			if( _isUiUpdating ) {
				return;
			}

			XyStageSpeed xyStageSpeed = new XyStageSpeed();
			xyStageSpeed.Start = (Double)NumericUpDownMinSpeed.Value;
			xyStageSpeed.Max = (Double)NumericUpDownMaxSpeed.Value;
			xyStageSpeed.Rate = (Double)NumericUpDownAccelerationTime.Value;

			_vkObject.XyStage.SetXyStageSpeed(xyStageSpeed);
		}

		private void _xyStageCorrection_CheckedChanged(object sender, EventArgs e)
		{
			if( _isUiUpdating )
			{
				return;
			}
			_vkObject.XyStage.SetXyStageCorrectionEnabled(_xyStageCorrection.Checked);
		}

		private void _checkBoxStitchingEnabled_CheckedChanged( object sender, EventArgs e )
		{
			if( _isUiUpdating )
			{
				return;
			}
			_vkObject.MeasureParameterControl.SetStitchingEnabled( _checkBoxStitchingEnabled.Checked );
		}

		private void _numericUpDownSetStitchingXPosition_ValueChanged( object sender, EventArgs e )
		{
			SetStitchingPosition();
		}

		private void _numericUpDownSetStitchingYPosition_ValueChanged( object sender, EventArgs e )
		{
			SetStitchingPosition();
		}

		private void SetStitchingPosition()
		{
			if( _isUiUpdating )
			{
				return;
			}

			// Both axes are always sent together, whichever one changed.
			XyStagePosition stitchingPosition = new XyStagePosition
			{
				X = Convert.ToDouble( _numericUpDownSetStitchingXPosition.Value ), 
				Y = Convert.ToDouble( _numericUpDownSetStitchingYPosition.Value )
			};

			_vkObject.MeasureParameterControl.SetStitchingPosition( stitchingPosition );
		}
	}
}
