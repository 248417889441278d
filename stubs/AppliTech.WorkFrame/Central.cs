// Stand-in for the vendor form runtime AppliTech.WorkFrame: the two-piece side. A hook that a local
// form base does not override is run on the central form base (see nv).
using System;
using System.IO;

namespace AppliTech.WorkFrame
{
	public partial class FormBase
	{
		FormBase Central;

		int CentralRecalc(bool header) { return 0; }
		int CentralCheck() { return 0; }
		int CentralDerive(int p1) { return 0; }
		object CentralHook(string hook, object noCentral) { return noCentral; }
		object CentralRequest(object request) { return null; }
		void EndCentral() { }

		protected string DeSerializeString(BinaryReader reader) { return reader.ReadString(); }
		protected int DeSerializeInteger(BinaryReader reader) { return reader.ReadInt32(); }
	}
}
