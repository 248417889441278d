/*
 * Adds one-element request constants to the generic data-input base, and overrides BeginPrg to
 * return true without calling the base, so AppLauncher.SwitchRunningProcess is skipped here.
 */
using System.Windows.Forms;
using AppliTech.WorkFrame;

namespace Hanbai
{
public abstract class HanbaiDataInputApp : SyveTec.DataInputApp
{
	public bool BeginPrgALcl(FormBase FB){
	  return true;
	}
	public override bool BeginPrg(FormBase FB){
	  return true;
	}
	public static readonly byte[] REQUEST_DENNUMBER_SLIST = new byte[]{1};

	public static readonly byte[] REQUEST_TOKCODE_SLIST = new byte[]{2};

	public static readonly byte[] REQUEST_SHOCODE_SLIST = new byte[]{3};

	public static readonly byte[] REQUEST_TANCODE_SLIST = new byte[]{4};

	public static readonly byte[] REQUEST_TAXCODE_SLIST = new byte[]{5};
}

}
