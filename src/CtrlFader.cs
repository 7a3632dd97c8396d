/*
 * Presents one DMX channel as a vertical 0–255 fader with buttons that jump to the top or bottom.
 * The buttons and DmxValue all set the trackbar, and its ValueChanged handler updates the value
 * label and raises DmxValueChanged. That event is not raised while changingStack holds entries.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
namespace DalvaBex.InterfaceTest
{
	public class CtrlFader : UserControl 
	{
		private IContainer components;
		private Label lblFader;
		private TrackBar tbFader;
		private Button btnMax;
		private Button btnMin;
		private Label lblCurrentValue;
		/// <summary>
		/// DmxChannel pushes an entry for the length of its update and pops it in finally, so an
		/// exception still leaves the count balanced.
		/// </summary>
		private readonly Stack changingStack = new Stack();

		public CtrlFader() 
		{
			InitializeComponent();
			// This must follow InitializeComponent, which creates tbFader.
			tbFader.ValueChanged += new EventHandler(OnTbFaderValueChanged);
			this.DmxChannel = 0;
			this.DmxValue = 0;
		}

		public event EventHandler DmxValueChanged;

		public short DmxChannel 
		{
			get
			{
				return _DmxChannel;
			}
			set 
			{
				if (value > 512 || value < 0)
					throw new ArgumentOutOfRangeException("value", "The DMX-Channel has to be between 0 and 512 where 0 means all channels!");

				try 
				{
					changingStack.Push(new Object());

					_DmxChannel = value;
					// For example, 7 shows "C7" and 0 shows "ALL".
					lblFader.Text = (value == 0)? "ALL" : String.Format("C{0}", this._DmxChannel);

				}
				finally 
				{
					changingStack.Pop();
				}
			}
		}

		private short _DmxChannel;

		public byte DmxValue 
		{
			get
			{
				// The designer sets Maximum to 255, so the cast cannot truncate.
				return (byte)tbFader.Value;
			}
			set 
			{
				tbFader.Value = value;
			}
		}

		/// <summary>
		/// Throws the DmxValueChanged event if no changingStack entry is here
		/// </summary>
		private void FireDmxValueChanged() 
		{
			EventHandler handler = this.DmxValueChanged;
			if (this.changingStack.Count == 0 && handler != null)
				handler(this, EventArgs.Empty);
		}

		private void OnBtnMaxClick(object sender, EventArgs e)
		{
            // Going through DmxValue lets the trackbar's ValueChanged update the label and raise
            // the event.
            DmxValue = 255;
		}

		private void OnBtnMinClick(object sender, EventArgs e)
		{
            DmxValue = 0;
		}

		private void OnTbFaderValueChanged(object sender, EventArgs e) 
		{
			lblCurrentValue.Text = tbFader.Value.ToString();
			this.FireDmxValueChanged();
		}

		protected override void Dispose( bool disposing ) 
		{
			if( disposing && components != null ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Designer

		private void InitializeComponent() {
            this.lblFader = new System.Windows.Forms.Label();
            this.tbFader = new System.Windows.Forms.TrackBar();
            this.btnMax = new System.Windows.Forms.Button();
            this.btnMin = new System.Windows.Forms.Button();
            this.lblCurrentValue = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.tbFader)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFader
            // 
            this.lblFader.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblFader.Location = new System.Drawing.Point(0, 237);
            this.lblFader.Name = "lblFader";
            this.lblFader.Size = new System.Drawing.Size(45, 13);
            this.lblFader.TabIndex = 0;
            this.lblFader.Text = "C422";
            this.lblFader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbFader
            // 
            this.tbFader.AutoSize = false;
            this.tbFader.CausesValidation = false;
            this.tbFader.Dock = System.Windows.Forms.DockStyle.Left;
            this.tbFader.LargeChange = 15;
            this.tbFader.Location = new System.Drawing.Point(0, 23);
            this.tbFader.Maximum = 255;
            this.tbFader.Name = "tbFader";
            this.tbFader.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbFader.Size = new System.Drawing.Size(30, 191);
            this.tbFader.SmallChange = 5;
            this.tbFader.TabIndex = 1;
            this.tbFader.TickFrequency = 16;
            // 
            // btnMax
            // 
            this.btnMax.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnMax.Location = new System.Drawing.Point(0, 0);
            this.btnMax.Name = "btnMax";
            this.btnMax.Size = new System.Drawing.Size(45, 23);
            this.btnMax.TabIndex = 2;
            this.btnMax.Text = "255";
            this.btnMax.UseVisualStyleBackColor = true;
            this.btnMax.Click += new System.EventHandler(this.OnBtnMaxClick);
            // 
            // btnMin
            // 
            this.btnMin.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnMin.Location = new System.Drawing.Point(0, 214);
            this.btnMin.Name = "btnMin";
            this.btnMin.Size = new System.Drawing.Size(45, 23);
            this.btnMin.TabIndex = 3;
            this.btnMin.Text = "0";
            this.btnMin.UseVisualStyleBackColor = true;
            this.btnMin.Click += new System.EventHandler(this.OnBtnMinClick);
            // 
            // lblCurrentValue
            // 
            this.lblCurrentValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCurrentValue.Location = new System.Drawing.Point(30, 23);
            this.lblCurrentValue.Name = "lblCurrentValue";
            this.lblCurrentValue.Size = new System.Drawing.Size(15, 191);
            this.lblCurrentValue.TabIndex = 4;
            this.lblCurrentValue.Text = "0";
            this.lblCurrentValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CtrlFader
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblCurrentValue);
            this.Controls.Add(this.tbFader);
            this.Controls.Add(this.btnMin);
            this.Controls.Add(this.btnMax);
            this.Controls.Add(this.lblFader);
            this.MaximumSize = new System.Drawing.Size(45, 500);
            this.MinimumSize = new System.Drawing.Size(45, 250);
            this.Name = "CtrlFader";
            this.Size = new System.Drawing.Size(45, 250);
            ((System.ComponentModel.ISupportInitialize)(this.tbFader)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
