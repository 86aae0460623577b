/*
 * Stores the settings for one sample card as plain read-write properties: images, which layers and
 * text to print, copy count, font, and data for three magnetic tracks. A static directory path is
 * shared by all instances, and the class has no logic of its own.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Serialization;
using Workbench.UI.Properties;

namespace Workbench.UI.Classes;

[Serializable]
public class SampleCardConfiguration
{
	/// <summary>
	/// Built once, when the class is first used, from the application data folder and a resource
	/// folder name; it is public and static, so any code can reassign it.
	/// </summary>
	[NonSerialized]
	public static string SampleCardDirectory = Path.Combine(Global.ApplicationDataFolder, Resources.DefaultSampleCardFolder);

	public string FrontImagePath { get; set; }

	public string BackImagePath { get; set; }

	public string FrontImage { get; set; }

	public string BackImage { get; set; }

	public bool HasText { get; set; }

	public bool HasBarcode { get; set; }

	public bool HasResinText { get; set; }

	public bool HasFPanelImage { get; set; }

	public bool IsDualSided { get; set; }

	public int PrintCopies { get; set; }

	public string FontName { get; set; }

	public int FontSize { get; set; }

	public string FontHTMLColor { get; set; }

	public bool PrintEncodingData { get; set; }

	public bool PrintEncodingDataOnBack { get; set; }

	public bool IncludingMagEncoding { get; set; }

	/// <summary>
	/// Each of the three tracks has its own data, start sentinel, end sentinel and encoding type,
	/// all kept as unchecked strings.
	/// </summary>
	public string Mag_Track1Data { get; set; }

	public string Mag_Track2Data { get; set; }

	public string Mag_Track3Data { get; set; }

	public string Mag_Track1StartSentinel { get; set; }

	public string Mag_Track2StartSentinel { get; set; }

	public string Mag_Track3StartSentinel { get; set; }

	public string Mag_Track1EndSentinel { get; set; }

	public string Mag_Track2EndSentinel { get; set; }

	public string Mag_Track3EndSentinel { get; set; }

	public string Mag_Track1EncodingType { get; set; }

	public string Mag_Track2EncodingType { get; set; }

	public string Mag_Track3EncodingType { get; set; }
}
