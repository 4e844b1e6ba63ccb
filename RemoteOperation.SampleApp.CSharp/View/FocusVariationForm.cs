/*
 * Provides the camera focus synthesis settings as an embeddable UserControl for a device reached
 * through an IVkObject: Z pitch, scan quality, HDR, auto Z range and a zero-level noise filter.
 * The control is created without a device. Initialize stores the device and fills each control
 * from a MeasureParameterControl getter while _isUiUpdating suppresses the change handlers. After
 * that, each user change calls the matching setter and passes the result to ErrorMessageUtility.
 * The zero-level box also reads its value back to check the write.
 */
using System;
using System.Windows.Forms;
using Keyence.VkViewer.RemoteOperation.Communication.Interface;
using Keyence.VkViewer.RemoteOperation.Communication.Parameters;
using Keyence.VkViewer.RemoteOperation.Client;
using RemoteOperation.SampleApp.CSharp.Utility;

namespace RemoteOperation.SampleApp.CSharp.View
{
	public partial class FocusVariationForm : UserControl
	{
		/// <summary>
		/// Null until Initialize runs. The flag starts false, so any user edit before then reaches
		/// a handler that uses this field; Initialize must therefore run before the user can edit
		/// the controls.
		/// </summary>
		private IVkObject _vkObject;
		private bool _isUiUpdating;

		public FocusVariationForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Can be called again to reload from a device. Each getter that fails skips only its own
		/// control, so the order of the five calls does not matter for the values shown.
		/// </summary>
		public void Initialize(IVkObject vkObject)
		{
			_vkObject = vkObject;

			_isUiUpdating = true;
			InitializeComboBoxCameraZPitch();
			InitializeComboBoxCameraScanQuality();
			InitializeCheckBoxHdr();
			InitializeCheckBoxCameraAutoZRange();
			InitializeCheckBoxCutZeroLevel();
			_isUiUpdating = false;
		}

		private void InitializeComboBoxCameraZPitch()
		{
			// Binding a data source can raise SelectedIndexChanged. The guard set in Initialize
			// stops that event from writing the first enum value to the device before the stored
			// pitch is selected.
			ComboBoxCameraZPitch.DataSource = Enum.GetValues(typeof(CameraPitch));

			CameraPitch cameraPitch;
			if (_vkObject.MeasureParameterControl.GetCameraPitch(out cameraPitch) == VK_Result.Success)
			{
				ComboBoxCameraZPitch.SelectedItem = cameraPitch;
			}
		}

		private void InitializeComboBoxCameraScanQuality()
		{
			ComboBoxCameraScanQuality.DataSource = Enum.GetValues(typeof(CameraMeasurementSize));

			CameraMeasurementSize cameraMeasurementSize;
			if (_vkObject.MeasureParameterControl.GetCameraMeasurementSize(out cameraMeasurementSize) == VK_Result.Success)
			{
				ComboBoxCameraScanQuality.SelectedItem = cameraMeasurementSize;
			}
		}

		private void InitializeCheckBoxHdr()
		{
			bool hdrEnabled;
			if (_vkObject.MeasureParameterControl.GetHdrEnabled(out hdrEnabled) == VK_Result.Success)
			{
				CheckBoxHdr.Checked = hdrEnabled;
			}
		}

		private void InitializeCheckBoxCameraAutoZRange()
		{
			bool autoZRangeEnabled;
			if (_vkObject.MeasureParameterControl.GetAutoZRangeEnabled(out autoZRangeEnabled) == VK_Result.Success)
			{
				CheckBoxCameraAutoZRange.Checked = autoZRangeEnabled;
			}
		}

		private void InitializeCheckBoxCutZeroLevel()
		{
			bool isEnabled;
			if (_vkObject.MeasureParameterControl.GetNoiseToHeightZeroFilterForCameraEnabled(out isEnabled) == VK_Result.Success)
			{
				_checkBoxCutZeroLevel.Checked = isEnabled;
			}
		}

		private void ComboBoxCameraZPitch_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (_isUiUpdating)
			{
				return;
			}

			// The cast holds because the items are CameraPitch values bound from Enum.GetValues;
			// the scan quality combo relies on the same binding with CameraMeasurementSize.
			ErrorMessageUtility.ShowErrorIfFailed(this, 
				_vkObject.MeasureParameterControl.SetCameraPitch((CameraPitch)ComboBoxCameraZPitch.SelectedItem));
		}

		private void ComboBoxCameraScanQuality_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (_isUiUpdating)
			{
				return;
			}

			ErrorMessageUtility.ShowErrorIfFailed(this,
				_vkObject.MeasureParameterControl.SetCameraMeasurementSize((CameraMeasurementSize)ComboBoxCameraScanQuality.SelectedItem));
		}

		private void CheckBoxHdr_CheckedChanged(object sender, EventArgs e)
		{
			if (_isUiUpdating)
			{
				return;
			}

			ErrorMessageUtility.ShowErrorIfFailed(this, _vkObject.MeasureParameterControl.SetHdrEnabled(CheckBoxHdr.Checked));
		}

		private void CheckBoxCameraAutoZRange_CheckedChanged(object sender, EventArgs e)
		{
			if (_isUiUpdating)
			{
				return;
			}

			ErrorMessageUtility.ShowErrorIfFailed(this, _vkObject.MeasureParameterControl.SetAutoZRangeEnabled(CheckBoxCameraAutoZRange.Checked));
		}

		/// <summary>
		/// Runs each time the list is opened, so the width is recomputed from the items bound at
		/// that moment.
		/// </summary>
		private void ComboBoxCameraZPitch_DropDown(object sender, EventArgs e)
		{
			ComboBoxOperator.UpdateDropDownWidth(ComboBoxCameraZPitch);
		}

		private void ComboBoxCameraScanQuality_DropDown(object sender, EventArgs e)
		{
			ComboBoxOperator.UpdateDropDownWidth(ComboBoxCameraScanQuality);
		}

		/// <summary>
		/// Example: the user checks the box and the setter gets true. If the read then succeeds but
		/// returns false, only the last check fails, reporting InvalidParameter.
		/// </summary>
		private void _checkBoxCutZeroLevel_CheckedChanged(object sender, EventArgs e)
		{
			if (_isUiUpdating)
			{
				return;
			}

			// Reads the setting back after writing it. A failed read is reported on its own, and a
			// read that works but shows a value other than the box is reported as
			// InvalidParameter. This means one change can show up to three errors.
			ErrorMessageUtility.ShowErrorIfFailed(this, _vkObject.MeasureParameterControl.SetNoiseToHeightZeroFilterForCameraEnabled(_checkBoxCutZeroLevel.Checked));

			bool isEnabled = false;
			var getResult = _vkObject.MeasureParameterControl.GetNoiseToHeightZeroFilterForCameraEnabled(out isEnabled);
			ErrorMessageUtility.ShowErrorIfFailed(this, getResult);

			// 設定の変更ができたか確認する
			ErrorMessageUtility.ShowErrorIfFailed(this, isEnabled == _checkBoxCutZeroLevel.Checked ? VK_Result.Success : VK_Result.InvalidParameter);
		}
	}
}
