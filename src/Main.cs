/*
 * Shows a fixed dialog that checks whether GPU transcoding can be used and what the user still
 * needs to install. On load, a one-shot timer runs the check: it asks SystemHelper about kGpu_CUDA
 * first and falls back to kGpu_ATI, then records the vendor in m_eGpuFound. SetupMessage then
 * redraws up to four status rows and resizes the form. When the user clicks a link, a one-second
 * poll timer starts and re-queries the same vendor until the reported state changes, then redraws.
 * A checkbox writes whether the dialog should be shown again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.Diagnostics;
using AlnoZa.VideoFileToIPOD_EXTERN;
using AlnoZa.AppFx;
using AlnoZa.AppFxApi;
using AlnoZa.Utils;

using ETranscoderAvailability = AlnoZa.Utils.SystemHelper.ETranscoderAvailability;

namespace PrerequisiteCheck
{
	public class Main : BrareniaMain
	{
		#region Constants

		/// <summary>
		/// Each of these is attached as LinkData to a link label, and the click handlers hand that
		/// string to Process.Start.
		/// </summary>
		private const string URL_NVIDIA_DRIVER_UPDATE = @"http://www.nvidia.com/Download/Scan.aspx?lang=en-us";
		private const string URL_ATI_DRIVER_DOWNLOADER = @"http://www2.ati.com/drivers/auto/amddriverdownloader.exe";
		private const string URL_ATI_DRIVER_UPDATE = @"http://www2.ati.com/drivers/12-6_vista_win7_32-64_xcode.exe";
		private const string URL_CODEC_UPDATE = @"http://www.codecguide.com/download_kl.htm";

		#endregion

		#region Fields
		
		/// <summary>
		/// Set only by HandleTranscoderAvailability. It chooses the product name in every message
		/// and the vendor that pollTimer_Tick re-queries.
		/// </summary>
		private EGpuTranscoder m_eGpuFound = EGpuTranscoder.kGpu_None;
		/// <summary>
		/// The state last drawn by SetupMessage. pollTimer_Tick compares each new query against it
		/// and redraws only when they differ.
		/// </summary>
		private ETranscoderAvailability m_TranscoderAvailabilityState = ETranscoderAvailability.kUnknown;
		/// <summary>
		/// Counts poll ticks since the last state change and is reset to 0 when the state changes.
		/// </summary>
		private int m_nPollCount = 0;
		private int m_nDialogHeight = 0;

		#endregion

		/// <summary>
		/// The three fixed links cover the whole label text. linkSearchForUpdates gets its link
		/// later, once HandleTranscoderAvailability knows the vendor.
		/// </summary>
		public Main()
		{
			InitializeComponent();
			linkGetNewDriver.Links.Add( 0, linkGetNewDriver.Text.Length, URL_ATI_DRIVER_UPDATE );
			linkRecommendedSoftware.Links.Add( 0, linkRecommendedSoftware.Text.Length, URL_CODEC_UPDATE );
			linkDownloadCodecs.Links.Add( 0, linkDownloadCodecs.Text.Length, URL_CODEC_UPDATE );
		}

		#region Callbacks


		/// <summary>
		/// Disabling first makes the check run once: checkTimer is enabled in Main_Load, so the
		/// query runs from the message loop after Load has returned.
		/// </summary>
		private void checkTimer_Tick( object sender, EventArgs e )
		{
			checkTimer.Enabled = false;
			HandleTranscoderAvailability();
		}

		/// <summary>
		/// The result is true only for kReady; checkTimer_Tick ignores it.
		/// </summary>
		private bool HandleTranscoderAvailability()
		{
			// Reset so that if neither vendor is accepted, the messages fall back to the CUDA
			// product name, as GetFinalGpuAccelerationInfoMessage only special-cases kGpu_ATI.
			m_eGpuFound = EGpuTranscoder.kGpu_None;
			m_TranscoderAvailabilityState = SystemHelper.GetTranscoderAvailability(EGpuTranscoder.kGpu_CUDA);

			// These three results mean the CUDA path is unusable, so the ATI path is tried next.
			// Any other CUDA result, including kNoDriverFound, is taken as a CUDA device.
			if (m_TranscoderAvailabilityState == ETranscoderAvailability.kNoGPUsFound ||
				m_TranscoderAvailabilityState == ETranscoderAvailability.kUnsupported ||
				m_TranscoderAvailabilityState == ETranscoderAvailability.kUnknown)
			{
				m_TranscoderAvailabilityState = SystemHelper.GetTranscoderAvailability(EGpuTranscoder.kGpu_ATI);

				// This test does not exclude kNoGPUsFound. For example, an ATI result of
				// kNoGPUsFound still sets kGpu_ATI and adds the ATI link, and the dialog then
				// shows the not-supported branch.
				if (m_TranscoderAvailabilityState != ETranscoderAvailability.kUnsupported &&
					m_TranscoderAvailabilityState != ETranscoderAvailability.kUnknown)
				{
					m_eGpuFound = EGpuTranscoder.kGpu_ATI;
					// The link range runs from 0 to the length of the resource hint string, not
					// the label's current text.
					linkSearchForUpdates.Links.Add(0, StringResources.GpuMessageHintCheckForDriversUpdate.Length, URL_ATI_DRIVER_DOWNLOADER);
				}
			}
			else
			{
				m_eGpuFound = EGpuTranscoder.kGpu_CUDA;
				linkSearchForUpdates.Links.Add(0, StringResources.GpuMessageHintCheckForDriversUpdate.Length, URL_NVIDIA_DRIVER_UPDATE);
			}

			// The state shown here is whichever query ran last: the ATI result when the fallback
			// ran, otherwise the CUDA result.
			SetupMessage( m_TranscoderAvailabilityState );	

			return m_TranscoderAvailabilityState == ETranscoderAvailability.kReady;
		}

		/// <summary>
		/// kGpu_None and kGpu_CUDA both produce the CUDA product name. Only kGpu_ATI switches to
		/// the AMD codec pack name.
		/// </summary>
		private string GetFinalGpuAccelerationInfoMessage()
		{
			return String.Format(StringResources.GpuAccelerationIsSupported_template,
				m_eGpuFound == EGpuTranscoder.kGpu_ATI ? StringResources.PrerequisiteAmdCodecPackName : StringResources.PrerequisiteNvidiaCUDA4001Name);
		}

		/// <summary>
		/// The form height is derived from the last visible label, with 118 added when lblStatus is
		/// empty and 153 otherwise. For example, Bottom 200 with an empty status gives 318; if the
		/// form is 320 high, the difference of 2 is within 4, so nothing changes.
		/// </summary>
		private void SetFormHeight(Label lastLabel)
		{
			int nHeight = lastLabel.Bottom + (string.IsNullOrEmpty(lblStatus.Text) ? 118 : 153);

			if (Math.Abs(nHeight - this.Height) <= 4)
				return;//do not change size for small variations

			this.Height = nHeight;
		}

		/// <summary>
		/// Every branch sets the visibility of all four rows, so a later call fully overrides an
		/// earlier one. Each branch ends with SetFormHeight on its last visible label. States that
		/// no branch matches leave the dialog unchanged.
		/// </summary>
		private void SetupMessage( ETranscoderAvailability eTranscoderAvailability )
		{
			// The caption and description are reset on every call, so a redraw from polling
			// restores them too.
			this.Text = StringResources.GpuPrerequisitesCheck;
			lblGpuTranscodingSupportedDescription.Text = StringResources.PrerequisitesCheck;

			if (eTranscoderAvailability == ETranscoderAvailability.kNoGPUsFound ||
				eTranscoderAvailability == ETranscoderAvailability.kUnsupported ||
				eTranscoderAvailability == ETranscoderAvailability.kUnknown)
			{
				lblGpuTranscodingSupported.Text = String.Format(StringResources.GpuAccelerationNotSupported_template,
					StringResources.GpuAccelerationNotSupported, StringResources.AccelerationNotAvailable);
				// The icon is centred on the label's height and then nudged by this offset: 1 when
				// dpiX is above 96, otherwise -4. For example, a 32-high icon beside a 20-high
				// label at 96 dpi sits 6 - 4 = 10 above the label's Top.
				int nIconOffset = (this.dpiX > 96) ? 1 : -4;

				pbGpuDriversStatus.Image = PrerequisiteCheck.Properties.Resources.Warning;
				pbGpuDriversStatus.Top = lblGpuTranscodingSupported.Top - (pbGpuDriversStatus.Height - lblGpuTranscodingSupported.Height) / 2 + nIconOffset;

				// Rows two to four are hidden, so only the first row and its warning icon remain.
				lblGpuTranscodingNotSupported.Visible = false;
				linkSearchForUpdates.Visible = false;
				pbGpuCodecsStatus.Visible = false;

				lblGpuAccelerationNotSupported.Visible = false;
				linkGetNewDriver.Visible = false;
				pbGpuTranscodingSupported.Visible = false;

				lblSoftwareRec.Visible = false;
				linkRecommendedSoftware.Visible = false;
				pbGpuTranscodingNotSupported.Visible = false;

				// Only this branch and kReady clear lblStatus. The other branches keep its text,
				// which also selects the larger 153 margin in SetFormHeight.
				lblStatus.Text = "";

				SetFormHeight(lblGpuTranscodingSupported);
			}
			else
			if (eTranscoderAvailability == ETranscoderAvailability.kNoDriverFound)
			{
				// Row two warns that the driver is out of date and shows linkSearchForUpdates, the
				// only link whose target depends on the detected vendor.
				lblGpuTranscodingSupported.AutoSize = true;
				lblGpuTranscodingSupported.Text = GetFinalGpuAccelerationInfoMessage();
				pbGpuDriversStatus.Image = PrerequisiteCheck.Properties.Resources.Ok;

				lblGpuTranscodingNotSupported.Text = String.Format(StringResources.DriversNotUpToDate_template,
					m_eGpuFound == EGpuTranscoder.kGpu_ATI ? StringResources.PrerequisiteAmdCodecPackName : StringResources.PrerequisiteNvidiaCUDA4001Name);
				lblGpuTranscodingNotSupported.Visible = true;
				linkSearchForUpdates.Visible = true;
				pbGpuCodecsStatus.Image = PrerequisiteCheck.Properties.Resources.Warning;
				pbGpuCodecsStatus.Visible = true;
				pbGpuCodecsStatus.Top = lblGpuTranscodingNotSupported.Top - (pbGpuCodecsStatus.Height - lblGpuTranscodingNotSupported.Height) / 2;

				lblGpuAccelerationNotSupported.Visible = false;
				linkGetNewDriver.Visible = false;
				pbGpuTranscodingSupported.Visible = false;

				lblSoftwareRec.Visible = false;
				linkRecommendedSoftware.Visible = false;
				pbGpuTranscodingNotSupported.Visible = false;

				SetFormHeight(lblGpuTranscodingNotSupported);
			}
			else
			if (eTranscoderAvailability == ETranscoderAvailability.kNoAmdCodecs)
			{
				// The driver row shows OK, and row three warns that the AMD codec pack is
				// outdated, with linkGetNewDriver visible.
				lblGpuTranscodingSupported.AutoSize = true;
				lblGpuTranscodingSupported.Text = GetFinalGpuAccelerationInfoMessage();
				pbGpuDriversStatus.Image = PrerequisiteCheck.Properties.Resources.Ok;

				lblGpuTranscodingNotSupported.Text = String.Format(StringResources.DriversUpToDate_template,
					m_eGpuFound == EGpuTranscoder.kGpu_ATI ? StringResources.PrerequisiteAmdCodecPackName : StringResources.PrerequisiteNvidiaCUDA4001Name);
				lblGpuTranscodingNotSupported.Visible = true;
				linkSearchForUpdates.Visible = false;
				pbGpuCodecsStatus.Image = PrerequisiteCheck.Properties.Resources.Ok;
				pbGpuCodecsStatus.Visible = true;
				pbGpuCodecsStatus.Top = lblGpuTranscodingNotSupported.Top - (pbGpuCodecsStatus.Height - lblGpuTranscodingNotSupported.Height) / 2;

				lblGpuAccelerationNotSupported.Text = String.Format(StringResources.CodecPackOutOfDate_template, StringResources.PrerequisiteAmdCodecPackName);
				lblGpuAccelerationNotSupported.Visible = true;
				linkGetNewDriver.Visible = true;
				pbGpuTranscodingSupported.Image = PrerequisiteCheck.Properties.Resources.Warning;
				pbGpuTranscodingSupported.Visible = true;
				pbGpuTranscodingSupported.Top = lblGpuAccelerationNotSupported.Top - (pbGpuTranscodingSupported.Height - lblGpuAccelerationNotSupported.Height) / 2;

				lblSoftwareRec.Visible = false;
				linkRecommendedSoftware.Visible = false;
				pbGpuTranscodingNotSupported.Visible = false;

				SetFormHeight(lblGpuAccelerationNotSupported);
			}
			else
			if (eTranscoderAvailability == ETranscoderAvailability.kNoKLite)
			{
				// Rows two and three show OK, and row four warns about the other codec pack and
				// shows linkRecommendedSoftware.
				lblGpuTranscodingSupported.AutoSize = true;
				lblGpuTranscodingSupported.Text = GetFinalGpuAccelerationInfoMessage();
				pbGpuDriversStatus.Image = PrerequisiteCheck.Properties.Resources.Ok;

				lblGpuTranscodingNotSupported.Text = String.Format(StringResources.DriversUpToDate_template,
					m_eGpuFound == EGpuTranscoder.kGpu_ATI ? StringResources.PrerequisiteAmdCodecPackName : StringResources.PrerequisiteNvidiaCUDA4001Name);
				lblGpuTranscodingNotSupported.Visible = true;
				linkSearchForUpdates.Visible = false;
				pbGpuCodecsStatus.Image = PrerequisiteCheck.Properties.Resources.Ok;
				pbGpuCodecsStatus.Visible = true;
				pbGpuCodecsStatus.Top = lblGpuTranscodingNotSupported.Top - (pbGpuCodecsStatus.Height - lblGpuTranscodingNotSupported.Height) / 2;

				lblGpuAccelerationNotSupported.Text = String.Format(StringResources.CodecPackUpToDate_template, StringResources.PrerequisiteAmdCodecPackName);
				lblGpuAccelerationNotSupported.Visible = true;
				linkGetNewDriver.Visible = false;
				pbGpuTranscodingSupported.Image = PrerequisiteCheck.Properties.Resources.Ok;
				pbGpuTranscodingSupported.Visible = true;
				pbGpuTranscodingSupported.Top = lblGpuAccelerationNotSupported.Top - (pbGpuTranscodingSupported.Height - lblGpuAccelerationNotSupported.Height) / 2;

				lblSoftwareRec.Text = String.Format(StringResources.CodecPackOutOfDate_template, StringResources.PrerequisiteKLiteCodecPackName);
				lblSoftwareRec.Visible = true;
				linkRecommendedSoftware.Visible = true;
				pbGpuTranscodingNotSupported.Image = PrerequisiteCheck.Properties.Resources.Warning;
				pbGpuTranscodingNotSupported.Visible = true;
				pbGpuTranscodingNotSupported.Top = lblSoftwareRec.Top - (pbGpuTranscodingNotSupported.Height - lblSoftwareRec.Height) / 2;

				SetFormHeight(lblSoftwareRec);
			}
			else
			if (eTranscoderAvailability == ETranscoderAvailability.kReady)
			{
				lblGpuTranscodingSupported.AutoSize = true;
				lblGpuTranscodingSupported.Text = GetFinalGpuAccelerationInfoMessage();
				pbGpuDriversStatus.Image = PrerequisiteCheck.Properties.Resources.Ok;

				lblGpuTranscodingNotSupported.Text = String.Format(StringResources.DriversUpToDate_template,
					m_eGpuFound == EGpuTranscoder.kGpu_ATI ? StringResources.PrerequisiteAmdCodecPackName : StringResources.PrerequisiteNvidiaCUDA4001Name);
				lblGpuTranscodingNotSupported.Visible = true;
				linkSearchForUpdates.Visible = false;
				pbGpuCodecsStatus.Image = PrerequisiteCheck.Properties.Resources.Ok;
				pbGpuCodecsStatus.Visible = true;
				pbGpuCodecsStatus.Top = lblGpuTranscodingNotSupported.Top - (pbGpuCodecsStatus.Height - lblGpuTranscodingNotSupported.Height) / 2;

				lblGpuAccelerationNotSupported.Text = String.Format(StringResources.CodecPackUpToDate_template, StringResources.PrerequisiteAmdCodecPackName);
				// Rows three and four appear only for kGpu_ATI, so a CUDA result ends at row two
				// and the form is sized from lblGpuTranscodingNotSupported.
				lblGpuAccelerationNotSupported.Visible = m_eGpuFound == EGpuTranscoder.kGpu_ATI;
				linkGetNewDriver.Visible = false;
				pbGpuTranscodingSupported.Image = PrerequisiteCheck.Properties.Resources.Ok;
				pbGpuTranscodingSupported.Visible = m_eGpuFound == EGpuTranscoder.kGpu_ATI;
				pbGpuTranscodingSupported.Top = lblGpuAccelerationNotSupported.Top - (pbGpuTranscodingSupported.Height - lblGpuAccelerationNotSupported.Height) / 2;

				lblSoftwareRec.Text = String.Format(StringResources.CodecPackUpToDate_template, StringResources.PrerequisiteKLiteCodecPackName);
				lblSoftwareRec.Visible = m_eGpuFound == EGpuTranscoder.kGpu_ATI;
				linkRecommendedSoftware.Visible = false;
				pbGpuTranscodingNotSupported.Image = PrerequisiteCheck.Properties.Resources.Ok;
				pbGpuTranscodingNotSupported.Visible = m_eGpuFound == EGpuTranscoder.kGpu_ATI;
				pbGpuTranscodingNotSupported.Top = lblSoftwareRec.Top - (pbGpuTranscodingNotSupported.Height - lblSoftwareRec.Height) / 2;

				lblStatus.Text = "";

				Label lastLabel = lblGpuTranscodingNotSupported;
				if (m_eGpuFound == EGpuTranscoder.kGpu_ATI)
					lastLabel = lblSoftwareRec;

				SetFormHeight(lastLabel);
			}
		}

		/// <summary>
		/// Each one-second tick queries the vendor fixed at startup, not both vendors. An unchanged
		/// state returns at once, so polling continues until something changes or the dialog
		/// closes.
		/// </summary>
		private void pollTimer_Tick(object sender, EventArgs e)
		{
			m_nPollCount++;

			ETranscoderAvailability eTranscoderAvailability = SystemHelper.GetTranscoderAvailability(m_eGpuFound);
			if (m_TranscoderAvailabilityState == eTranscoderAvailability)
				return;

			// Polling stops on the first change, and the next link click starts it again.
			pollTimer.Stop();
			m_nPollCount = 0;

			SetupMessage(eTranscoderAvailability);
			// Stored after redrawing so that the next tick compares against what is now shown.
			m_TranscoderAvailabilityState = eTranscoderAvailability;
		}

		/// <summary>
		/// The poll timer is stopped first so that no availability query starts while the
		/// application is shutting down.
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			pollTimer.Stop();
			Application.Exit();
		}

		private void Main_Load(object sender, EventArgs e)
		{
			locMgr.ApplyCultureForAll(null);
			// The height is recorded before the timer starts the first check, which can resize the
			// form.
			m_nDialogHeight = this.Height;
			checkTimer.Enabled = true;
		}

		private void linkSearchForUpdates_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Polling starts before the page or download opens, so a state change made while it is
			// open is picked up within about a second and the dialog redraws itself.
			pollTimer.Start();
			Process.Start(e.Link.LinkData as string);
		}

		private void linkGetNewDriver_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			pollTimer.Start();
			Process.Start(e.Link.LinkData as string);
		}

		private void linkDownloadCodecs_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			pollTimer.Start();
			Process.Start(e.Link.LinkData as string);
		}

		private void linkRecommendedSoftware_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
		{
			pollTimer.Start();
			Process.Start( e.Link.LinkData as string );
		}

		private void chkDoNotShowPrerequisites_CheckedChanged(object sender, EventArgs e)
		{
			// Stores 0 (do not show) when checked and 1 otherwise under the Manager key. The value is
			// written on every toggle, not on close.
			Regedit.WriteValue( false, Programs.GetRegKey( Programs.ID.Manager ), 
								Defs.PN.ShowPrerequisiteForm.ToString(), chkDoNotShowPrerequisites.Checked ? 0 : 1 );
		}

		#endregion

		/// <summary>
		/// Releases the designer container, which owns both timers, before the base form is
		/// disposed.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		private System.ComponentModel.IContainer components = null;
		private Label lblGpuTranscodingSupported;
		private Label lblGpuTranscodingNotSupported;
		private Label lblGpuAccelerationNotSupported;
		private LinkLabel linkGetNewDriver;
		private LinkLabel linkSearchForUpdates;
		private Label lblGpuDriversStatus;
		private Button btnCancel;
		/// <summary>
		/// Has no interval set here and only serves to defer the first check out of Main_Load.
		/// </summary>
		private Timer checkTimer;
		/// <summary>
		/// The interval is 1000 ms in InitializeComponent. This timer is started only by the link
		/// click handlers and stopped by a state change or by Cancel.
		/// </summary>
		private Timer pollTimer;
		private Label lblGpuTranscodingSupportedDescription;
		private Label lblGpuTranscodingNotSupportedDescription;
		private LinkLabel linkDownloadCodecs;
		private PictureBox pbGpuDriversStatus;
		private PictureBox pbGpuCodecsStatus;
		private PictureBox pbGpuTranscodingSupported;
		private Label lblStatus;
		private CheckBox chkDoNotShowPrerequisites;
		private PictureBox pbGpuTranscodingNotSupported;
		private LinkLabel linkRecommendedSoftware;
		private Label lblSoftwareRec;

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
			this.lblGpuTranscodingSupported = new System.Windows.Forms.Label();
			this.lblGpuTranscodingNotSupported = new System.Windows.Forms.Label();
			this.lblGpuAccelerationNotSupported = new System.Windows.Forms.Label();
			this.linkGetNewDriver = new System.Windows.Forms.LinkLabel();
			this.linkSearchForUpdates = new System.Windows.Forms.LinkLabel();
			this.lblGpuDriversStatus = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Button();
			this.checkTimer = new System.Windows.Forms.Timer(this.components);
			this.pollTimer = new System.Windows.Forms.Timer(this.components);
			this.lblGpuTranscodingSupportedDescription = new System.Windows.Forms.Label();
			this.lblGpuTranscodingNotSupportedDescription = new System.Windows.Forms.Label();
			this.linkDownloadCodecs = new System.Windows.Forms.LinkLabel();
			this.lblStatus = new System.Windows.Forms.Label();
			this.pbGpuTranscodingSupported = new System.Windows.Forms.PictureBox();
			this.pbGpuCodecsStatus = new System.Windows.Forms.PictureBox();
			this.pbGpuDriversStatus = new System.Windows.Forms.PictureBox();
			this.chkDoNotShowPrerequisites = new System.Windows.Forms.CheckBox();
			this.pbGpuTranscodingNotSupported = new System.Windows.Forms.PictureBox();
			this.linkRecommendedSoftware = new System.Windows.Forms.LinkLabel();
			this.lblSoftwareRec = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.pbGpuTranscodingSupported)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbGpuCodecsStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbGpuDriversStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbGpuTranscodingNotSupported)).BeginInit();
			this.SuspendLayout();
			// 
			// lblGpuTranscodingSupported
			// 
			resources.ApplyResources(this.lblGpuTranscodingSupported, "lblGpuTranscodingSupported");
			this.lblGpuTranscodingSupported.Name = "lblGpuTranscodingSupported";
			// 
			// lblGpuTranscodingNotSupported
			// 
			resources.ApplyResources(this.lblGpuTranscodingNotSupported, "lblGpuTranscodingNotSupported");
			this.lblGpuTranscodingNotSupported.Name = "lblGpuTranscodingNotSupported";
			// 
			// lblGpuAccelerationNotSupported
			// 
			resources.ApplyResources(this.lblGpuAccelerationNotSupported, "lblGpuAccelerationNotSupported");
			this.lblGpuAccelerationNotSupported.Name = "lblGpuAccelerationNotSupported";
			// 
			// linkGetNewDriver
			// 
			resources.ApplyResources(this.linkGetNewDriver, "linkGetNewDriver");
			this.linkGetNewDriver.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(157)))), ((int)(((byte)(226)))));
			this.linkGetNewDriver.Name = "linkGetNewDriver";
			this.linkGetNewDriver.TabStop = true;
			this.linkGetNewDriver.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkGetNewDriver_LinkClicked);
			// 
			// linkSearchForUpdates
			// 
			resources.ApplyResources(this.linkSearchForUpdates, "linkSearchForUpdates");
			this.linkSearchForUpdates.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(157)))), ((int)(((byte)(226)))));
			this.linkSearchForUpdates.Name = "linkSearchForUpdates";
			this.linkSearchForUpdates.TabStop = true;
			this.linkSearchForUpdates.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkSearchForUpdates_LinkClicked);
			// 
			// lblGpuDriversStatus
			// 
			resources.ApplyResources(this.lblGpuDriversStatus, "lblGpuDriversStatus");
			this.lblGpuDriversStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
			this.lblGpuDriversStatus.Name = "lblGpuDriversStatus";
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// checkTimer
			// 
			this.checkTimer.Tick += new System.EventHandler(this.checkTimer_Tick);
			// 
			// pollTimer
			// 
			this.pollTimer.Interval = 1000;
			this.pollTimer.Tick += new System.EventHandler(this.pollTimer_Tick);
			// 
			// lblGpuTranscodingSupportedDescription
			// 
			resources.ApplyResources(this.lblGpuTranscodingSupportedDescription, "lblGpuTranscodingSupportedDescription");
			this.lblGpuTranscodingSupportedDescription.Name = "lblGpuTranscodingSupportedDescription";
			// 
			// lblGpuTranscodingNotSupportedDescription
			// 
			resources.ApplyResources(this.lblGpuTranscodingNotSupportedDescription, "lblGpuTranscodingNotSupportedDescription");
			this.lblGpuTranscodingNotSupportedDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
			this.lblGpuTranscodingNotSupportedDescription.Name = "lblGpuTranscodingNotSupportedDescription";
			// 
			// linkDownloadCodecs
			// 
			resources.ApplyResources(this.linkDownloadCodecs, "linkDownloadCodecs");
			this.linkDownloadCodecs.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(157)))), ((int)(((byte)(226)))));
			this.linkDownloadCodecs.Name = "linkDownloadCodecs";
			this.linkDownloadCodecs.TabStop = true;
			this.linkDownloadCodecs.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkDownloadCodecs_LinkClicked);
			// 
			// lblStatus
			// 
			resources.ApplyResources(this.lblStatus, "lblStatus");
			this.lblStatus.Name = "lblStatus";
			// 
			// pbGpuTranscodingSupported
			// 
			this.pbGpuTranscodingSupported.BackColor = System.Drawing.Color.Transparent;
			this.pbGpuTranscodingSupported.Image = PrerequisiteCheck.Properties.Resources.Ok;
			resources.ApplyResources(this.pbGpuTranscodingSupported, "pbGpuTranscodingSupported");
			this.pbGpuTranscodingSupported.Name = "pbGpuTranscodingSupported";
			this.pbGpuTranscodingSupported.TabStop = false;
			// 
			// pbGpuCodecsStatus
			// 
			this.pbGpuCodecsStatus.BackColor = System.Drawing.Color.Transparent;
			this.pbGpuCodecsStatus.Image = PrerequisiteCheck.Properties.Resources.Warning;
			resources.ApplyResources(this.pbGpuCodecsStatus, "pbGpuCodecsStatus");
			this.pbGpuCodecsStatus.Name = "pbGpuCodecsStatus";
			this.pbGpuCodecsStatus.TabStop = false;
			// 
			// pbGpuDriversStatus
			// 
			this.pbGpuDriversStatus.BackColor = System.Drawing.Color.Transparent;
			this.pbGpuDriversStatus.Image = PrerequisiteCheck.Properties.Resources.Ok;
			resources.ApplyResources(this.pbGpuDriversStatus, "pbGpuDriversStatus");
			this.pbGpuDriversStatus.Name = "pbGpuDriversStatus";
			this.pbGpuDriversStatus.TabStop = false;
			// 
			// chkDoNotShowPrerequisites
			// 
			resources.ApplyResources(this.chkDoNotShowPrerequisites, "chkDoNotShowPrerequisites");
			this.chkDoNotShowPrerequisites.Name = "chkDoNotShowPrerequisites";
			this.chkDoNotShowPrerequisites.UseVisualStyleBackColor = true;
			this.chkDoNotShowPrerequisites.CheckedChanged += new System.EventHandler(this.chkDoNotShowPrerequisites_CheckedChanged);
			// 
			// pbGpuTranscodingNotSupported
			// 
			this.pbGpuTranscodingNotSupported.BackColor = System.Drawing.Color.Transparent;
			this.pbGpuTranscodingNotSupported.Image = PrerequisiteCheck.Properties.Resources.Ok;
			resources.ApplyResources(this.pbGpuTranscodingNotSupported, "pbGpuTranscodingNotSupported");
			this.pbGpuTranscodingNotSupported.Name = "pbGpuTranscodingNotSupported";
			this.pbGpuTranscodingNotSupported.TabStop = false;
			// 
			// linkRecommendedSoftware
			// 
			resources.ApplyResources(this.linkRecommendedSoftware, "linkRecommendedSoftware");
			this.linkRecommendedSoftware.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(157)))), ((int)(((byte)(226)))));
			this.linkRecommendedSoftware.Name = "linkRecommendedSoftware";
			this.linkRecommendedSoftware.TabStop = true;
			this.linkRecommendedSoftware.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkRecommendedSoftware_LinkClicked);
			// 
			// lblSoftwareRec
			// 
			resources.ApplyResources(this.lblSoftwareRec, "lblSoftwareRec");
			this.lblSoftwareRec.Name = "lblSoftwareRec";
			// 
			// Main
			// 
			this.AcceptButton = this.btnCancel;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.CancelButton = this.btnCancel;
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.chkDoNotShowPrerequisites);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.linkRecommendedSoftware);
			this.Controls.Add(this.linkDownloadCodecs);
			this.Controls.Add(this.linkSearchForUpdates);
			this.Controls.Add(this.linkGetNewDriver);
			this.Controls.Add(this.pbGpuTranscodingNotSupported);
			this.Controls.Add(this.pbGpuTranscodingSupported);
			this.Controls.Add(this.pbGpuCodecsStatus);
			this.Controls.Add(this.pbGpuDriversStatus);
			this.Controls.Add(this.lblGpuTranscodingNotSupportedDescription);
			this.Controls.Add(this.lblGpuTranscodingSupportedDescription);
			this.Controls.Add(this.lblGpuDriversStatus);
			this.Controls.Add(this.lblGpuAccelerationNotSupported);
			this.Controls.Add(this.lblGpuTranscodingNotSupported);
			this.Controls.Add(this.lblGpuTranscodingSupported);
			this.Controls.Add(this.lblSoftwareRec);
			this.Controls.Add(this.lblStatus);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Main";
			this.Load += new System.EventHandler(this.Main_Load);
			((System.ComponentModel.ISupportInitialize)(this.pbGpuTranscodingSupported)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbGpuCodecsStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbGpuDriversStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbGpuTranscodingNotSupported)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
