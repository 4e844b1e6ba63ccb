/*
 * Shows one spectral film-thickness result in a dialog. Initialize copies the result's color
 * bitmap, thickness and fit rate into the picture box and two read-only text boxes, then fills a
 * four-column grid with the measured and theoretical wavelength and reflectance series. Both radio
 * buttons call one handler, which shows either the picture box or the grid; the two share a panel.
 * The constructor only builds the controls, so Initialize must be called before any data appears.
 */
using Keyence.VkViewer.RemoteOperation.Client;
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace RemoteOperation.SampleApp.CSharp.View
{
    // フォームクラスを定義します。
    public class SpectrumFilmThicknessResultForm : Form
    {
        System.ComponentModel.IContainer components;
        private TextBox _textBoxThickness;
        private Label label2;
        private TextBox _textBoxFitRate;
        private Label label3;
        private DataGridView _dataGridView;
        private RadioButton _radioButtonColorImage;
        private RadioButton _radioButtonGraphData;
        private PictureBox _pictureBox;
        private Panel _panel;

        public SpectrumFilmThicknessResultForm()
        {
            InitializeComponent();
        }

        // 分光膜厚計測結果を初期化します。
        public void Initialize(SpectrumFilmThicknessResult result)
        {
            _pictureBox.Image = result.GetColorBitmap();

            // InvariantCulture keeps '.' as the decimal separator whatever the OS locale, so 1.25
            // never shows as "1,25".
            _textBoxThickness.Text = result.GetThickness().ToString(CultureInfo.InvariantCulture);
            _textBoxFitRate.Text = result.GetFitRate().ToString(CultureInfo.InvariantCulture);

            InitializeGrid(result);
        }

        private void InitializeGrid(SpectrumFilmThicknessResult result)
        {
            // Columns are appended on every call, so calling Initialize twice on one form gives
            // eight columns.
            _dataGridView.Columns.Add("MeasureGraphWaveLength", "MeasureGraphWaveLength");
            _dataGridView.Columns.Add("MeasureGraphReflectance", "MeasureGraphReflectance");
            _dataGridView.Columns.Add("TheoreticalGraphWaveLength", "TheoreticalGraphWaveLength");
            _dataGridView.Columns.Add("TheoreticalGraphReflectance", "TheoreticalGraphReflectance");

            var measureGraphWaveLength = result.GetMeasureGraphWaveLength();
            var measureGraphReflectance = result.GetMeasureGraphReflectance();
            var theoreticalGraphWaveLength = result.GetTheoreticalGraphWaveLength();
            var theoreticalGraphReflectance = result.GetTheoreticalGraphReflectance();

            // The row count follows the measured wavelength array, and the other three arrays are
            // read at the same index i.
            for (var i = 0; i < measureGraphWaveLength.Length; i++)
            {
                var rowData = CreateRowData(measureGraphWaveLength, i, measureGraphReflectance, theoreticalGraphWaveLength, theoreticalGraphReflectance);
                _dataGridView.Rows.Add(rowData);
            }

            // This is set after the rows are added, so column widths fit every cell, header cells
            // included.
            _dataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
        }

        private static object[] CreateRowData(double[] measureGraphWaveLength, int index, double[] measureGraphReflectance, double[] theoreticalGraphWaveLength, double[] theoreticalGraphReflectance)
        {
            // An empty theoretical wavelength array means there is no theoretical curve, so the
            // last two cells are blank; for example, measured values 500 and 0.42 become {"500",
            // "0.42", "", ""}.
            if (theoreticalGraphWaveLength.Length == 0)
            {
                return new object[]
                {
                    measureGraphWaveLength[index].ToString(CultureInfo.InvariantCulture),
                    measureGraphReflectance[index].ToString(CultureInfo.InvariantCulture),
                    string.Empty,
                    string.Empty
                };
            }
            else
            {
                return new object[]
                {
                    measureGraphWaveLength[index].ToString(CultureInfo.InvariantCulture),
                    measureGraphReflectance[index].ToString(CultureInfo.InvariantCulture),
                    theoreticalGraphWaveLength[index].ToString(CultureInfo.InvariantCulture),
                    theoreticalGraphReflectance[index].ToString(CultureInfo.InvariantCulture)
                };
            }
        }

        /// <summary>
        /// Checked was set in InitializeComponent before this handler was attached, so the starting
        /// visibility comes from the designer resources, not from ChangeVisible.
        /// </summary>
        private void _radioButtonColorImage_CheckedChanged(object sender, EventArgs e)
        {
            ChangeVisible();
        }

        private void _radioButtonGraphData_CheckedChanged(object sender, EventArgs e)
        {
            ChangeVisible();
        }

        /// <summary>
        /// Checking one radio button unchecks the other and raises both CheckedChanged events; each
        /// view's visibility is read from its own button, so after both events the visible control
        /// matches the checked button.
        /// </summary>
        private void ChangeVisible()
        {
            _pictureBox.Visible = _radioButtonColorImage.Checked;
            _dataGridView.Visible = _radioButtonGraphData.Checked;
        }

        // 利用されているリソースに後処理を実行します。
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on explicit disposal, not during
            // finalization; base.Dispose then releases the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        // デザイナ サポートに必要なメソッドです。このメソッドの内容をコード エディタで変更しないでください。
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SpectrumFilmThicknessResultForm));
            _textBoxThickness = new TextBox();
            label2 = new Label();
            _textBoxFitRate = new TextBox();
            label3 = new Label();
            _dataGridView = new DataGridView();
            _radioButtonColorImage = new RadioButton();
            _radioButtonGraphData = new RadioButton();
            _pictureBox = new PictureBox();
            _panel = new Panel();
            ((System.ComponentModel.ISupportInitialize)_dataGridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_pictureBox).BeginInit();
            _panel.SuspendLayout();
            this.SuspendLayout();
            resources.ApplyResources(_textBoxThickness, "_textBoxThickness");
            _textBoxThickness.Name = "_textBoxThickness";
            _textBoxThickness.ReadOnly = true;
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";
            resources.ApplyResources(_textBoxFitRate, "_textBoxFitRate");
            _textBoxFitRate.Name = "_textBoxFitRate";
            _textBoxFitRate.ReadOnly = true;
            resources.ApplyResources(label3, "label3");
            label3.Name = "label3";
            _dataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(_dataGridView, "_dataGridView");
            _dataGridView.Name = "_dataGridView";
            _dataGridView.RowTemplate.Height = 21;
            resources.ApplyResources(_radioButtonColorImage, "_radioButtonColorImage");
            _radioButtonColorImage.Checked = true;
            _radioButtonColorImage.Name = "_radioButtonColorImage";
            _radioButtonColorImage.TabStop = true;
            _radioButtonColorImage.UseVisualStyleBackColor = true;
            _radioButtonColorImage.CheckedChanged += _radioButtonColorImage_CheckedChanged;
            resources.ApplyResources(_radioButtonGraphData, "_radioButtonGraphData");
            _radioButtonGraphData.Name = "_radioButtonGraphData";
            _radioButtonGraphData.UseVisualStyleBackColor = true;
            _radioButtonGraphData.CheckedChanged += _radioButtonGraphData_CheckedChanged;
            resources.ApplyResources(_pictureBox, "_pictureBox");
            _pictureBox.Name = "_pictureBox";
            _pictureBox.TabStop = false;
            resources.ApplyResources(_panel, "_panel");
            _panel.Controls.Add(_pictureBox);
            _panel.Controls.Add(_dataGridView);
            _panel.Name = "_panel";
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(_panel);
            this.Controls.Add(_radioButtonGraphData);
            this.Controls.Add(_radioButtonColorImage);
            this.Controls.Add(_textBoxFitRate);
            this.Controls.Add(label3);
            this.Controls.Add(_textBoxThickness);
            this.Controls.Add(label2);
            MaximizeBox = false;
            MinimizeBox = false;
            this.Name = "SpectrumFilmThicknessResultForm";
            ShowIcon = false;
            ((System.ComponentModel.ISupportInitialize)_dataGridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)_pictureBox).EndInit();
            _panel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
