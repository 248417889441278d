/*
 * Message library for sales forms, built on the shared message base with the given form.
 */
using SyveTec;
using AppliTech.WorkFrame;

namespace Hanbai
{
	/// <summary>
	///  HanbaiMsgLib の概要の説明です。
	/// </summary>
	internal class HanbaiMsgLib : Ae_MsgL0
	{
		internal HanbaiMsgLib(FormBase pm_fB) : base(pm_fB)
		{
		}
	}
}
