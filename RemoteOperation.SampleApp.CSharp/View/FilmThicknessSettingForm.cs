/*
 * Lets the user edit film thickness measurement settings on a device reached through an IVkObject:
 * an auto switch plus sensitivity, peak detect level margin, standard thickness and a layer adjust
 * filter. InitializeParameter reads each value with a MeasureParameterControl getter under the
 * _isUiUpdating guard. After that, each change handler writes one value with its setter and passes
 * the result to ErrorMessageUtility. While the auto switch is checked,
 * UpdateThicknessParameterStatus disables the four manual controls.
 */
using System;
using System.Windows.Forms;
using Keyence.VkViewer.RemoteOperation.Communication.Interface;
using Keyence.VkViewer.RemoteOperation.Communication.Parameters;
using Keyence.VkViewer.RemoteOperation.Client;
using RemoteOperation.SampleApp.CSharp.Utility;

namespace RemoteOperation.SampleApp.CSharp.View
{
	public partial class FilmThicknessSettingForm : Form
	{
		private readonly IVkObject _vkObject;
		/// <summary>
		/// Set only during InitializeParameter; every handler checks it so that filling the
		/// controls does not send the values straight back to the device.
		/// </summary>
		private bool _isUiUpdating;

		public FilmThicknessSettingForm(IVkObject vkObject)
		{
			_vkObject = vkObject;

			InitializeComponent();
			InitializeParameter();
		}

		/// <summary>
		/// Public, so the form can be refilled from the device after it is shown. The auto switch
		/// is read first, then the four manual values, and a failing getter leaves only its own
		/// control unchanged.
		/// </summary>
		public void InitializeParameter()
		{
			_isUiUpdating = true;

			InitializeCheckBoxThicknessParameterAuto();

			InitializeNumericUpDownSensitivity();
			InitializeNumericUpDownPeakDetectLevelMargin();
			InitializeNumericUpDownStandardThickness();
			InitializeComboBoxLayerAdjustFilter();

			_isUiUpdating = false;
		}

		private void InitializeCheckBoxThicknessParameterAuto()
		{
			bool isThicknessParameterAuto;
			var result = _vkObject.MeasureParameterControl.GetThicknessParameterAuto(out isThicknessParameterAuto);
			if (result == VK_Result.Success)
			{
				_checkBoxThicknessParameterAuto.Checked = isThicknessParameterAuto;
			}

			// Runs even when the read failed, so the enabled state then follows whatever the box
			// already shows, which is unchecked after InitializeComponent.
			UpdateThicknessParameterStatus();
		}

		private void InitializeNumericUpDownSensitivity()
		{
			int sensitivity;
			var result = _vkObject.MeasureParameterControl.GetSensitivity(out sensitivity);
			if (result == VK_Result.Success)
			{
				// The designer range here is -50 to 50; the peak detect level margin allows 0 to
				// 10000 and the standard thickness 100 to 999900. NumericUpDown throws if a device
				// value falls outside these ranges.
				_numericUpDownSensitivity.Value = sensitivity;
			}
		}

		private void InitializeNumericUpDownPeakDetectLevelMargin()
		{
			int peakDetectLevelMargin;
			var result = _vkObject.MeasureParameterControl.GetPeakDetectLevelMargin(out peakDetectLevelMargin);
			if (result == VK_Result.Success)
			{
				_numericUpDownPeakDetectLevelMargin.Value = peakDetectLevelMargin;
			}
		}

		private void InitializeNumericUpDownStandardThickness()
		{
			int standardThickness;
			var result = _vkObject.MeasureParameterControl.GetStandardThickness(out standardThickness);
			if (result == VK_Result.Success)
			{
				_numericUpDownStandardThickness.Value = standardThickness;
			}
		}

		private void InitializeComboBoxLayerAdjustFilter()
		{
			// The items are the LayerAdjustFilter enum values, so SelectedItem holds a boxed enum,
			// which the change handler casts back.
			_comboBoxLayerAdjustFilter.DataSource = Enum.GetValues(typeof(LayerAdjustFilter));

			LayerAdjustFilter filter;
			if (_vkObject.MeasureParameterControl.GetLayerAdjustFilter(out filter) == VK_Result.Success)
			{
				_comboBoxLayerAdjustFilter.SelectedItem = filter;
			}
		}

		private void _checkBoxThicknessParameterAuto_CheckedChanged(object sender, EventArgs e)
		{
			if (_isUiUpdating)
			{
				return;
			}

			ErrorMessageUtility.ShowErrorIfFailed(this, _vkObject.MeasureParameterControl.SetThicknessParameterAuto(_checkBoxThicknessParameterAuto.Checked));
			// Called after the write whether or not it succeeded, so the enabled state follows the
			// box rather than the device.
			UpdateThicknessParameterStatus();
		}

		private void _comboBoxLayerAdjustFilter_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (_isUiUpdating)
			{
				return;
			}

			ErrorMessageUtility.ShowErrorIfFailed(this,
				_vkObject.MeasureParameterControl.SetLayerAdjustFilter((LayerAdjustFilter)_comboBoxLayerAdjustFilter.SelectedItem));
		}

		private void _numericUpDownSensitivity_ValueChanged(object sender, EventArgs e)
		{
			if (_isUiUpdating)
			{
				return;
			}

			ErrorMessageUtility.ShowErrorIfFailed(this, _vkObject.MeasureParameterControl.SetSensitivity((int)_numericUpDownSensitivity.Value));
		}
		
		private void _numericUpDownPeakDetectLevelMargin_ValueChanged(object sender, EventArgs e)
		{
			if (_isUiUpdating)
			{
				return;
			}

			ErrorMessageUtility.ShowErrorIfFailed(this, _vkObject.MeasureParameterControl.SetPeakDetectLevelMargin((int)_numericUpDownPeakDetectLevelMargin.Value));
		}

		private void _numericUpDownStandardThickness_ValueChanged(object sender, EventArgs e)
		{
			if (_isUiUpdating)
			{
				return;
			}

			ErrorMessageUtility.ShowErrorIfFailed(this, _vkObject.MeasureParameterControl.SetStandardThickness((int)_numericUpDownStandardThickness.Value));
		}

		private void UpdateThicknessParameterStatus()
		{
			// Film Thickness Parameter Auto=AutoのときはUserに編集不可としているので

			bool isThicknessParameterAuto = _checkBoxThicknessParameterAuto.Checked;

			// Example: with the box checked, all four controls get Enabled false; unchecking sets
			// them back to true.
			_numericUpDownSensitivity.Enabled = !isThicknessParameterAuto;
			_numericUpDownPeakDetectLevelMargin.Enabled = !isThicknessParameterAuto;
			_comboBoxLayerAdjustFilter.Enabled = !isThicknessParameterAuto;
			_numericUpDownStandardThickness.Enabled = !isThicknessParameterAuto;
		}
	}
}
