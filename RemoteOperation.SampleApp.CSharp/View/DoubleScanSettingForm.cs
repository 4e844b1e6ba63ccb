/*
 * Shows two laser measurement settings, gain and ND filter, in a fixed dialog for a device reached
 * through an IVkObject. The constructor fills the controls from MeasureParameterControl getters,
 * and each later user edit is written back through the matching setter, with the result passed to
 * ErrorMessageUtility.
 */
using System;
using System.Windows.Forms;
using Keyence.VkViewer.RemoteOperation.Communication.Interface;
using Keyence.VkViewer.RemoteOperation.Communication.Parameters;
using Keyence.VkViewer.RemoteOperation.Client;
using RemoteOperation.SampleApp.CSharp.Utility;

namespace RemoteOperation.SampleApp.CSharp.View
{
	public partial class DoubleScanSettingForm : Form
	{
		private readonly IVkObject _vkObject;
		/// <summary>
		/// True while the controls are being filled from the device, so the change handlers they
		/// raise return early instead of writing the same values back.
		/// </summary>
		private bool _isUiUpdating;

		public DoubleScanSettingForm(IVkObject vkObject)
		{
			_vkObject = vkObject;

			InitializeComponent();
			InitializeParameter();
		}

		internal void InitializeParameter()
		{
			_isUiUpdating = true;

			InitializeNumericUpDownLaserGain();
			InitializeComboBoxLaserNdFilter();

			_isUiUpdating = false;
		}

		private void InitializeNumericUpDownLaserGain()
		{
			int laserGain;
			var result = _vkObject.MeasureParameterControl.GetLaserGain2(out laserGain);
			if (result == VK_Result.Success)
			{
				// The designer limits this box to 0 to 16000, and NumericUpDown throws when Value
				// is assigned outside its range.
				_numericUpDownLaserGain.Value = laserGain;
			}
		}

		private void InitializeComboBoxLaserNdFilter()
		{
			_comboBoxLaserNdFilter.DataSource = Enum.GetValues(typeof(LaserNdFilter));

			LaserNdFilter filter;
			if (_vkObject.MeasureParameterControl.GetNdFilter2(out filter) == VK_Result.Success)
			{
				_comboBoxLaserNdFilter.SelectedItem = filter;
			}
		}

		private void _numericUpDownLaserGain_ValueChanged(object sender, EventArgs e)
		{
			if (_isUiUpdating)
			{
				return;
			}

			ErrorMessageUtility.ShowErrorIfFailed(this, _vkObject.MeasureParameterControl.SetLaserGain2((int)_numericUpDownLaserGain.Value));

			int currentLaserGain;
			// The gain is read back after the write so the box shows what the device stored;
			// assigning a different value raises this handler again, which then writes that same
			// stored value.
			var result = _vkObject.MeasureParameterControl.GetLaserGain2(out currentLaserGain);

			if (result == VK_Result.Success)
			{
				_numericUpDownLaserGain.Value = currentLaserGain;
			}
		}

		private void _comboBoxLaserNdFilter_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (_isUiUpdating)
			{
				return;
			}

			ErrorMessageUtility.ShowErrorIfFailed(this,
				_vkObject.MeasureParameterControl.SetNdFilter2((LaserNdFilter)_comboBoxLaserNdFilter.SelectedItem));
		}

		private void _comboBoxLaserNdFilter_DropDown(object sender, EventArgs e)
		{
			ComboBoxOperator.UpdateDropDownWidth(_comboBoxLaserNdFilter);
		}
	}
}
