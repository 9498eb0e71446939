/*
 * Drives the real Main form from a GPU state file and then checks which controls it shows, how
 * tall it is, which URLs its links carry and what it saves. Open writes the state, points
 * GPU_STATE_FILE at it, and shows the form. Pump then runs the message loop until a condition
 * holds or a timeout passes. Controls are found by Name. Link clicks go through LinkLabel's
 * protected OnLinkClicked, and Main's private URL constants are read by reflection. The
 * environment variable is process-wide, so each test's file replaces the last one.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using AlnoZa.AppFxApi;
using Xunit;

namespace PrerequisiteCheck.Tests
{
	/// <summary>
	/// Shows the real dialog with a GPU state file and pumps its message loop, which the timers
	/// need. One class, so no two dialogs run at once.
	/// </summary>
	public class MainTests
	{
		/// <summary>
		/// The colour expected at pixel (16, 16) of the warning icon; it is compared by ARGB, and
		/// FromArgb with three arguments sets alpha to 255.
		/// </summary>
		private static readonly Color m_Warning = Color.FromArgb( 0xf0, 0xa0, 0x00 );
		private readonly string m_sStateFile = Path.GetTempFileName();

		private Main Open( string sState )
		{
			// SystemHelper reads this file on every call, so rewriting it later changes what the
			// next probe returns.
			File.WriteAllText( m_sStateFile, sState );
			Environment.SetEnvironmentVariable( "GPU_STATE_FILE", m_sStateFile );
			Main form = new Main();
			form.Show();
			string sTitle = form.Text;
			// Waits up to 5 s for the title to change from its value just after Show; on timeout
			// Open still returns, and the assertions run against whatever state the form has by
			// then.
			Pump( () => form.Text != sTitle, 5000 );
			return form;
		}

		private static void Pump( Func<bool> until, int nMilliseconds )
		{
			Stopwatch watch = Stopwatch.StartNew();
			// The condition is checked before each pass, so an already-true condition returns at
			// once; with 2000 ms that is roughly 200 passes of DoEvents plus a 10 ms sleep.
			while( !until() && watch.ElapsedMilliseconds < nMilliseconds )
			{
				Application.DoEvents();
				Thread.Sleep( 10 );
			}
		}

		private static T Get<T>( Form form, string sName ) where T : Control
		{
			// The string indexer searches direct children only and yields null for an unknown
			// name, so callers fail on their first member access.
			return (T)form.Controls[sName];
		}

		private static void Follow( Form form, string sLink )
		{
			LinkLabel link = Get<LinkLabel>( form, sLink );
			MethodInfo onLinkClicked = typeof( LinkLabel ).GetMethod( "OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic );
			try
			{
				// Raises LinkClicked with the first link, as a mouse click would.
				onLinkClicked.Invoke( link, new object[] { new LinkLabelLinkClickedEventArgs( link.Links[0] ) } );
			}
			catch( TargetInvocationException )
			{
				// Mono's Process.Start cannot hand a URL to a browser here.
			}
		}

		private static string Url( string sConstant )
		{
			// Reads a static field, hence the null target; an unknown name makes GetField return
			// null and this line throw.
			return (string)typeof( Main ).GetField( sConstant, BindingFlags.Static | BindingFlags.NonPublic ).GetValue( null );
		}

		[Fact]
		public void StartShowsTheProbedState()
		{
			using( Main form = Open( "kGpu_CUDA=kNoDriverFound" ) )
			{
				Assert.True( Get<Label>( form, "lblGpuTranscodingNotSupported" ).Visible );
				Assert.True( Get<LinkLabel>( form, "linkSearchForUpdates" ).Visible );
				Assert.Equal( m_Warning.ToArgb(), ( (Bitmap)Get<PictureBox>( form, "pbGpuCodecsStatus" ).Image ).GetPixel( 16, 16 ).ToArgb() );
			}
		}

		/// <summary>
		/// A row nRow is expected visible when nRow + 2 &lt;= nRows, so with nRows 3 rows 0 and 1
		/// show and row 2 does not. A margin of 118 means an empty lblStatus; the form's height
		/// must lie within 4 of the last label's bottom plus the margin.
		/// </summary>
		[Theory]
		[InlineData( "", 1, null, "lblGpuTranscodingSupported", 118 )]
		[InlineData( "kGpu_CUDA=kNoDriverFound", 2, "linkSearchForUpdates", "lblGpuTranscodingNotSupported", 153 )]
		[InlineData( "kGpu_ATI=kNoAmdCodecs", 3, "linkGetNewDriver", "lblGpuAccelerationNotSupported", 153 )]
		[InlineData( "kGpu_ATI=kNoKLite", 4, "linkRecommendedSoftware", "lblSoftwareRec", 153 )]
		[InlineData( "kGpu_CUDA=kReady", 2, null, "lblGpuTranscodingNotSupported", 118 )]
		[InlineData( "kGpu_ATI=kReady", 4, null, "lblSoftwareRec", 118 )]
		public void SetupMessageShowsTheRowsOfTheState( string sState, int nRows, string sLink, string sLastLabel, int nMargin )
		{
			string[][] rows = {
				new[] { "pbGpuCodecsStatus", "lblGpuTranscodingNotSupported" },
				new[] { "pbGpuTranscodingSupported", "lblGpuAccelerationNotSupported" },
				new[] { "pbGpuTranscodingNotSupported", "lblSoftwareRec" } };
			using( Main form = Open( sState ) )
			{
				for( int nRow = 0; nRow < rows.Length; nRow++ )
				{
					foreach( string sName in rows[nRow] )
						Assert.True( ( nRow + 2 <= nRows ) == form.Controls[sName].Visible, sName );
				}
				foreach( string sName in new[] { "linkSearchForUpdates", "linkGetNewDriver", "linkRecommendedSoftware" } )
					Assert.True( ( sName == sLink ) == form.Controls[sName].Visible, sName );

				Assert.Equal( nMargin == 118, Get<Label>( form, "lblStatus" ).Text == "" );
				Assert.InRange( form.Height, form.Controls[sLastLabel].Bottom + nMargin - 4, form.Controls[sLastLabel].Bottom + nMargin + 4 );
			}
		}

		/// <summary>
		/// ATI is always kReady here. An empty CUDA state gives kNoGPUsFound, and kNoSuchState is
		/// no enum name, so it gives kUnknown.
		/// </summary>
		[Theory]
		[InlineData( "", "URL_ATI_DRIVER_DOWNLOADER" )]
		[InlineData( "kGpu_CUDA=kUnsupported", "URL_ATI_DRIVER_DOWNLOADER" )]
		[InlineData( "kGpu_CUDA=kNoSuchState", "URL_ATI_DRIVER_DOWNLOADER" )]
		[InlineData( "kGpu_CUDA=kNoKLite", "URL_NVIDIA_DRIVER_UPDATE" )]
		public void AtiIsProbedOnlyWhenCudaIsNotUsable( string sCudaState, string sDriverUrl )
		{
			// With an empty CUDA state the first line has no '=' and is skipped.
			using( Main form = Open( sCudaState + "\nkGpu_ATI=kReady" ) )
			{
				Assert.Equal( Url( sDriverUrl ), Get<LinkLabel>( form, "linkSearchForUpdates" ).Links[0].LinkData );
			}
		}

		[Fact]
		public void FollowedLinkRedrawsAStateChange()
		{
			using( Main form = Open( "kGpu_CUDA=kNoDriverFound" ) )
			{
				Follow( form, "linkSearchForUpdates" );
				// The rewrite comes after the click, so the form's later probe sees kReady and
				// hides the link.
				File.WriteAllText( m_sStateFile, "kGpu_CUDA=kReady" );
				Pump( () => !form.Controls["linkSearchForUpdates"].Visible, 2000 );

				Assert.False( form.Controls["linkSearchForUpdates"].Visible );
			}
		}

		[Fact]
		public void EachLinkCarriesItsUrlAndDownloadCodecsPolls()
		{
			using( Main form = Open( "kGpu_ATI=kNoKLite" ) )
			{
				Assert.Equal( Url( "URL_ATI_DRIVER_DOWNLOADER" ), Get<LinkLabel>( form, "linkSearchForUpdates" ).Links[0].LinkData );
				Assert.Equal( Url( "URL_ATI_DRIVER_UPDATE" ), Get<LinkLabel>( form, "linkGetNewDriver" ).Links[0].LinkData );
				Assert.Equal( Url( "URL_CODEC_UPDATE" ), Get<LinkLabel>( form, "linkRecommendedSoftware" ).Links[0].LinkData );
				Assert.Equal( Url( "URL_CODEC_UPDATE" ), Get<LinkLabel>( form, "linkDownloadCodecs" ).Links[0].LinkData );

				Follow( form, "linkDownloadCodecs" );
				File.WriteAllText( m_sStateFile, "kGpu_ATI=kReady" );
				Pump( () => !form.Controls["linkRecommendedSoftware"].Visible, 2000 );

				Assert.False( form.Controls["linkRecommendedSoftware"].Visible );
			}
		}

		[Fact]
		public void CancelEndsTheDialog()
		{
			using( Main form = Open( "" ) )
			{
				Get<Button>( form, "btnCancel" ).PerformClick();
				Pump( () => !form.Visible, 2000 );

				Assert.False( form.Visible );
			}
		}

		[Fact]
		public void DoNotShowIsSavedTheRightWayRound()
		{
			using( Main form = Open( "" ) )
			{
				CheckBox chkDoNotShow = Get<CheckBox>( form, "chkDoNotShowPrerequisites" );
				// Reads the real current-user registry; OpenSubKey returns null when the key is
				// absent, so read then throws.
				Func<object> read = () => Registry.CurrentUser.OpenSubKey( Programs.GetRegKey( Programs.ID.Manager ) ).GetValue( "ShowPrerequisiteForm" );

				// CheckedChanged runs synchronously inside the setter, so the value can be read
				// without pumping.
				chkDoNotShow.Checked = true;
				Assert.Equal( 0, read() );
				chkDoNotShow.Checked = false;
				Assert.Equal( 1, read() );
			}
		}
	}
}
