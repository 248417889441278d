#define ASSERT_PAGEPARTS
#define ASSERT_OPERATION
#define ASSERT_INITIALVALUE
#define ASSERT_OPENCOPY_OR_RECORDRETRIEVEWHOLE
#define ASSERT_APPLIEVENT
#define ASSERT_CONSTRUCTON
#define ASSERT_DELETERECORD
#define ASSERT_INSERTRECORD
#define ASSERT_MODIFYRECORD
#define ASSERT_PASSAGE
#define KEEP_PROTO_AND_INSTANCE_VARS

using SyveTec;
using AppliTech.WorkFrame ;

namespace TanMasterMntApp
{
	/// <summary>
	/// Application object for this screen; all of its behaviour comes from HanbaiDataInputApp.
	/// </summary>
	public class TanMasterMnt: Hanbai.HanbaiDataInputApp
	{
	}
}
