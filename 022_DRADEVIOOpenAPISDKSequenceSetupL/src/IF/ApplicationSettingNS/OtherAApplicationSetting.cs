/*
 * Tracks which version an OtherA application setting uses, converting between a version enum and
 * the FunctionVersion held by the ApplicationSetting base. Every constructor first passes its
 * arguments to the base and then calls SetFunctionVersionType, so a new instance always holds a
 * FunctionVersion of application type OtherA. SetFunctionVersionType writes a major and minor
 * string pair, and GetFunctionVersionType reads the same pair back, so the two tables must list
 * the same four versions.
 */
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using SDK = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using OpenAPID = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;
using OpenAPIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
/// <summary>
/// Setting information of the OtherA application
/// </summary>
public class OtherAApplicationSetting : ApplicationSetting
{
	/// <summary>
	/// Constructor
	/// </summary>
	public OtherAApplicationSetting()
		: base()
	{
		// With no version given, the setting starts as 1.0 with an empty Special value.
		SetFunctionVersionType(OtherAFunctionVersionType.v1_0);
	}
	/// <summary>
	/// Constructor ("no" is an ID automatically assigned by MFP.)
	/// </summary>
	/// <param name="name">Name</param>
	/// <param name="id">ID</param>
	/// <param name="node">Node</param>
	/// <param name="functionVersionType">Function version</param>
	public OtherAApplicationSetting(string name, string id, string node, OtherAFunctionVersionType functionVersionType)
		: base(name, id, node)
	{
		SetFunctionVersionType(functionVersionType);
	}
	/// <summary>
	/// Constructor ("no" is a specified ID.)
	/// </summary>
	/// <param name="no">Specified ID</param>
	/// <param name="name">Name</param>
	/// <param name="id">ID</param>
	/// <param name="node">Node</param>
	/// <param name="functionVersionType">Function version</param>
	public OtherAApplicationSetting(int no, string name, string id, string node, OtherAFunctionVersionType functionVersionType)
		: base(no, name, id, node)
	{
		this.SetFunctionVersionType(functionVersionType);
	}
	/// <summary>
	/// Turns the stored Major and Minor strings back into the enum by exact comparison. Any other
	/// pair, such as major "4" with minor "1", or a FunctionVersion whose application type is not
	/// OtherA, yields Undefine instead of throwing.
	/// </summary>
	public OtherAFunctionVersionType GetFunctionVersionType()
	{
		if (this.FunctionVersion.GetApplicationType() == ApplicationType.OtherA)
		{
			if (FunctionVersion.Major == "1")
			{
				if (FunctionVersion.Minor == "0")
				{
					return OtherAFunctionVersionType.v1_0;
				}
				else if (FunctionVersion.Minor == "1")
				{
					return OtherAFunctionVersionType.v1_1;
				}
			}
			else if (FunctionVersion.Major == "3")
			{
				if (FunctionVersion.Minor == "5")
				{
					return OtherAFunctionVersionType.v3_5;
				}
			}
			else if (FunctionVersion.Major == "4")
			{
				if (FunctionVersion.Minor == "0")
				{
					return OtherAFunctionVersionType.v4_0;
				}
			}
		}
		return OtherAFunctionVersionType.Undefine;
	}
	public void SetFunctionVersionType(OtherAFunctionVersionType type)
	{
		this.SetFunctionVersionType(type, "");
	}
	/// <summary>
	/// Replaces FunctionVersion with a new object for the chosen version, for example v3_5 gives
	/// OtherA "3" "5". Calling GetFunctionVersionType after this returns the same enum value.
	/// </summary>
	public void SetFunctionVersionType(OtherAFunctionVersionType type, string special)
	{
		switch (type)
		{
			case OtherAFunctionVersionType.v1_0:
				{
					this.FunctionVersion = new OpenAPIF.FunctionVersion(ApplicationType.OtherA, "1", "0");
					break;
				}
			case OtherAFunctionVersionType.v1_1:
				{
					this.FunctionVersion = new OpenAPIF.FunctionVersion(ApplicationType.OtherA, "1", "1");
					break;
				}
			case OtherAFunctionVersionType.v3_5:
				{
					this.FunctionVersion = new OpenAPIF.FunctionVersion(ApplicationType.OtherA, "3", "5");
					break;
				}
			case OtherAFunctionVersionType.v4_0:
				{
					this.FunctionVersion = new OpenAPIF.FunctionVersion(ApplicationType.OtherA, "4", "0");
					break;
				}
			default:
				// Undefine and any unlisted value throw here before any assignment, so the
				// previous FunctionVersion is kept.
				throw new SDKLibraryNotSupportedException("Specified type is not supported.");
		}
		// Special is applied after the switch because each case creates a fresh FunctionVersion.
		this.FunctionVersion.Special = special;
	}
	public override void Parse(OpenAPID.DetailSetting source)
	{
	}
	public override OpenAPID.DetailSetting ToDetailSetting()
	{
		return new OpenAPID.DetailSetting();
	}
}

}
