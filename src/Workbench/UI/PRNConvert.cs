using System;
using System.Collections;
using Garderio.Common.GarderioEvents;
using Garderio.Common.PrinterJobDataParser;

namespace Workbench.UI
{
    /// <summary>
    /// Summary description for PRNConvert.
    /// </summary>
    public class PRNConvert
    {
		#region private members:
		/// <summary>
		/// Array of parallel pages extracted from the parsed document
		/// </summary>
		private ArrayList _parallelPages;

		/// <summary>
		/// Filled by DocumentReceived. Only its count is used, as the success check.
		/// </summary>
		private ArrayList _parsedDocument;
		/// <summary>
		/// Type of printer that will be parsed
		/// Default = None
		/// </summary>
		private GarderioPrinterPlatformType _printerPlatform = GarderioPrinterPlatformType.None;
		/// <summary>
		/// Ribbon Code of the image
		/// Default = 0
		/// </summary>
		private byte _ribbonCode = 0;
		/// <summary>
		/// The number of pages in the job
		/// Default = 0
		/// </summary>
		private int _numberOfPages = 0;
		/// <summary>
		/// The image will be front or back
		/// Default = Front
		/// </summary>
		private CardSide _imageSide = CardSide.front;
		/// <summary>
		/// The page in the PRN file that will be extracted
		/// Default = 1
		/// </summary>
		private byte _selectedPage = 1;
		/// <summary>
		/// Image data extracted from the incoming PRN file
		/// </summary>
		private byte[] _imageData;
		/// <summary>
		/// Type of Exchange requested byt the PRN file
		/// Default = None
		/// </summary>
		private NibbleExchangeRequest _exchangeType = NibbleExchangeRequest.None;
		
		/// <summary>
		/// Boolean compensating for ribbon wrinkles
		/// </summary>
		private bool _ribbonWrinkleCompansation = false; 

		private MediaSize _cardSize = MediaSize.CR80;
		/// <summary>
		/// Data field of the PRN file
		/// </summary>
		private string _dataField = string.Empty;

		#endregion
		/// <summary>
		/// Returns null, without throwing, when the platform is None or has no parser, so callers
		/// must check for null as well as catch. Otherwise it returns the pages collected from
		/// ImageData. Any failure, including a job that yields no document, surfaces as a bare
		/// ApplicationException.
		/// </summary>
		public ArrayList parsePrnToPages()
		{
			// Both lists are recreated on every call so pages from an earlier job never carry
			// over. They must exist before parsing because the handlers append to them.
			_parallelPages = new ArrayList();
			_parsedDocument = new ArrayList();
			try
			{
				IPrinterJobDataParserPublic parser;
				switch (_printerPlatform)
				{
					case GarderioPrinterPlatformType.None:
						return null;
					case GarderioPrinterPlatformType.DTC400:
						parser = new DTC400JobDataParser();
						break;
					case GarderioPrinterPlatformType.HDP600:
					// HDP600, HDP600_CR100 and HDP100 all share the HDP600 parser.
					case GarderioPrinterPlatformType.HDP600_CR100:
					case GarderioPrinterPlatformType.HDP100:
						parser = new HDP600JobDataParser();
						break;
					case GarderioPrinterPlatformType.DTC550:
						parser = new DTC550JobDataParser();
						break;
					case GarderioPrinterPlatformType.Armstrong:
						parser = new ArmstrongJobDataParser();
						break;
					case GarderioPrinterPlatformType.Neo:
						parser = new NeoJobDataParser();
						break;
					default:
						return null;
				}
				// Pages and the document are collected only through these handlers, so they must
				// be attached before ParseIncomingDataBuffer runs.
				parser.PrinterDocumentRxFinished += new PrinterDocumentRxFinishedEventHandler(this.DocumentReceived);
				parser.PrinterPageRxFinished += new PrinterPageRxFinishedEventHandler(this.PageReceived);
				parser.ParseIncomingDataBuffer(this._imageData);
				// Detached once parsing returns, so this parser no longer calls back into this
				// instance.
				parser.PrinterDocumentRxFinished -= new PrinterDocumentRxFinishedEventHandler(this.DocumentReceived);
				parser.PrinterPageRxFinished -= new PrinterPageRxFinishedEventHandler(this.PageReceived);
				
				// No document event means the buffer held no complete job, and this is treated as
				// a failure.
				if(_parsedDocument.Count == 0)
				{
					ApplicationException except = new ApplicationException();
					throw except;
				}
				//convert all the post processing pages to bitmaps.
				foreach (Garderio.Common.PrinterJobDataParser.CParallelPrinterPage page in _parallelPages)
				{
					// Runs only after parsing has finished, so each page already carries the
					// ribbon type copied in DocumentReceived.
					parser.ConvertToBitmap(page);
				}

				return this._parallelPages;

			}
			catch (Exception)
			{
				// The original exception is not kept as the inner exception, so callers see only
				// ApplicationException.
				throw new ApplicationException();
			}
		}

		#region Events:
		private void PageReceived(object sender, PrinterPageRxFinishedEventArgs e)
		{
			_parallelPages.Add(e.PrinterPage);
		}

		/// <summary>
		/// Copies the document's ribbon type only onto pages already collected. A page that arrives
		/// after this event keeps its own value.
		/// </summary>
		private void DocumentReceived(object sender, PrinterDocumentRxFinishedEventArgs e)
		{
			_parsedDocument.Add(e.PrinterDocument);
			foreach (IParallelPrinterPagePublic page in _parallelPages)
			{
				page.RibbonType = e.PrinterDocument.RibbonType;
			}
		}
		#endregion
		
		#region properties:
		/// <summary>
		/// Property representing the printer platform
		/// </summary>
		public GarderioPrinterPlatformType PrinterPlatform
		{
			get
			{
				return _printerPlatform;
			}

			set
			{
				_printerPlatform = value;
			}
		}

		/// <summary>
		/// The ribbon code extracted from the job..goring in the official docs as of
		/// 6-2000 this value is not extracted.
		/// </summary>
		public byte RibbonCode
		{
			get
			{
				return _ribbonCode;
			}
		}

		/// <summary>
		/// total number of pages in the PRN file
		/// </summary>
		public int NumberOfPages
		{
			get
			{
				return _numberOfPages;
			}
		}

		/// <summary>
		/// The side of the image to be used
		/// </summary>
		public CardSide ImageSide
		{
			get
			{
				return _imageSide;
			}
		}

		/// <summary>
		/// Which page to extract
		/// </summary>
		public byte SelectedPage
		{
			get
			{
				return _selectedPage;
			}

			set
			{
				_selectedPage = value;
			}
		}

		/// <summary>
		/// The extracted image...this the image that should be used regardless
		/// of multiple pages.
		/// </summary>
		public byte[] ImageData
		{
			get
			{
				return _imageData;
			}

			set
			{
				_imageData = value;
			}
		}

		/// <summary>
		/// Type of request being sent by the printer..this will be used to 
		/// determine what sort of call back to make to the calling app
		/// </summary>
		public NibbleExchangeRequest ExchangeType
		{
			get
			{
				return _exchangeType;
			}
		}

		public bool RibbonWrinkleCompansation
		{
			get
			{
				return _ribbonWrinkleCompansation;
			}

			set
			{
				_ribbonWrinkleCompansation = value;
			}
		}

		/// <summary>
		/// The card's calculated size
		/// </summary>
		public MediaSize CardSize
		{
			get
			{
				return _cardSize;
			}

			set
			{
				_cardSize = value;
			}
		}

		/// <summary>
		/// Overlay information on a batch job..goring in the 
		/// documentation as of 5-20-00..this is not extracted.
		/// </summary>
		public string DataField
		{
			get
			{
				return _dataField;
			}
		}
		#endregion
		#region private utilities

		/// <summary>
		/// Reads an optional '-' and then at most three ASCII digits, stopping at term. buffPos is
		/// left on the terminator, or on a fourth digit. For example, "-12," with term ',' gives
		/// -12, with buffPos on the ','. Results lie in -999..999. Bytes are not checked to be
		/// digits, and reading past the end of the buffer throws IndexOutOfRangeException.
		/// </summary>
		private int GetIntParam(ref byte [] aPrnBuffer,ref int buffPos,char term)
		{
			byte cnt=0;
			bool isNegVal=false;
			int retVal=0;

			if(aPrnBuffer[buffPos]==0x2d) //- Negative value?
			{
				isNegVal=true;
				buffPos++;
			}

			while((cnt<3)&&(aPrnBuffer[buffPos]!=term))
			{
				retVal*=0xa;
				// Subtracting 0x30 turns an ASCII digit into its value, so '7' gives 7.
				retVal+=(aPrnBuffer[buffPos] - 0x30);
				buffPos++;
				cnt++;
			}

			if(isNegVal) retVal*=-1;
			return retVal;
		}
		#endregion

		public enum DTC400CommandCodes : int
		{
			ESC = 27,
			NULL = 0,
			Header = 2,
			DataField  = 68,
			StartPrintJob  = 74,
			EndPrintJob = 106,
			StartPanel = 67,
			EndPanel = 99,
			FlipCard = 70,
			NibbleExchange  = 78,
			RemoteControl  = 88,
			RemoteButtonControl  = 66,
			ScanLine1 = 140,
			ScanLine2 = 143,
		}

		public enum DTC400NibbleExchangeCodes : int
		{
			RibbonInfo = 82,
			ErrorStatus = 114,
			FirmwareVersion = 86,
			IpAddress = 78,
			EEPROMSettings = 69,
			DefaultEEPROM = 101,
			FlipperSettings = 70,
			DefaultFlipper = 102,
			UpgradeModules = 77,
			CurrentLCDMessages = 76,
			MagTrack1 = 49,
			MagTrack2 = 50,
			MagTrack3 = 51,
			MagTrackAll = 48,
			SecureMarkToken = 84,
			SecureMarkStatus = 80,
			MagModuleStatus = 65,
			ECardBay1Status = 66,
			ECardBay2Status = 67,
		}

		public enum DTC400RemoteControlCommands : int
		{
			Pause = 80,
			Resume = 82,
			Reboot = 66,
			BidiCancel = 67,
			NonBidiCancel = 90,
		}

		public enum HDP600CommandCodes : int
		{
			ESC = 27,
			command = 85,
			DataField = 68,
			SetHopper = 72,
			StartPrintJob = 74,
			EndPrintJob = 106,
			StartPanel = 80,
			EndPanel = 112,
			CopyPrintJob = 99,
			LoadJPEGgraphic = 105,
			ShieldtoMemory = 83,
			FlipCard = 70,
			TransferImageToCard = 84,
			PrintSelfTest = 116,
			QueueOnePrintJob = 113,
			SetupMagneticVerify = 118,
			SetMagneticCoercivity = 119,
			TransferSetup = 108,
			AdjustOffsetCommand = 97,
			BinaryMagStripe = 109,
			AsciiMagStripe = 77,
			UncompressedRaster80 = 161,
			CompressedRaster80 = 162,
			UncompressedRaster100 = 163,
			CompressedRaster100 = 164,
		}

		public enum HDPHopperCode : int
		{
			UseCurrentHopper = 0,
			HopperOne = 1,
			HopperTwo = 2,
			ToggleHopper = 3,
		}

		public enum HDPTypeCode : int
		{
			NormalPrint = 0,
			DoNotPrint = 1,
			CopyPanelsFromPreviousJob = 2,
		}
		
		private struct ByteTriple
		{
			public byte FirstByte;
			public byte SecondByte;
			public byte ThirdByte;
		}
	}
}
