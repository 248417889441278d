// Stand-in for the vendor form runtime AppliTech.WorkFrame: the two-piece side. A local form base
// (RunOptionLocalPiece) opens a session on the central server (nv); a hook it does not override is
// run on the central form base there: the item values and position go over, the hook runs, the
// values come back, all through k7. What the central side would show (message boxes, the status
// line, an emergency exit) is carried back and shown by the local side.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Http;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace AppliTech.WorkFrame
{
	// The remoting object of the central server (LansaTix.Remoting.Communicator) as the runtime calls it.
	public interface ICentralHost
	{
		int Open(string assemblyName, string typeName);
		string Initialize(int id, byte[] stream);
		byte[] Call(int id, byte[] request);
		bool IsActive(int id);
		void DisposeInstance(int id);
	}

	public partial class FormBase
	{
		public string ServerURL;
		public string CommunicatorAssemblyName;
		ICentralHost Host;
		int SessionId = -1;
		string CentralAssembly;
		System.Windows.Forms.Timer SessionTimer;
		static bool ChannelRegistered;

		// Opens a session for the central form base typeName of assembly asm; returns null or a message.
		protected string nv(string asm, string type, string stamp)
		{
			try
			{
				if (!ChannelRegistered)
				{
					ChannelServices.RegisterChannel(new HttpClientChannel(), false);
					ChannelRegistered = true;
				}
				Type hostType = Assembly.Load(CommunicatorAssemblyName).GetType("LansaTix.Remoting.Communicator", true);
				Host = (ICentralHost)Activator.GetObject(hostType, ServerURL);
				int id = Remote(() => Host.Open(asm, type));
				if (id < 0) { Host = null; return "セントラルのセッションに空きがありません。(" + ServerURL + ")"; }
				MemoryStream ms = new MemoryStream();
				BinaryWriter bw = new BinaryWriter(ms);
				bw.Write(stamp);
				bw.Write(FormBaseId);
				bw.Flush();
				string result = Remote(() => Host.Initialize(id, ms.ToArray()));
				SessionId = id;
				CentralAssembly = asm;
				if (myTimer != null)
				{
					SessionTimer = new System.Windows.Forms.Timer();
					SessionTimer.Interval = 1000;
					SessionTimer.Tick += delegate { if (!SessionAlive()) SessionLost(); };
					SessionTimer.Enabled = true;
				}
				return result;
			}
			catch (Exception ex)
			{
				Host = null;
				return "セントラル(" + ServerURL + ")に接続できません。" + Environment.NewLine + ex.Message;
			}
		}

		protected string nu(string type, int parentFormBaseId, string stamp) { return nv(CentralAssembly ?? parentFB.CentralAssembly, type, stamp); }

		bool SessionAlive()
		{
			try { return Remote(() => Host.IsActive(SessionId)); } catch (Exception) { return false; }
		}

		void SessionLost()
		{
			if (SessionTimer != null) SessionTimer.Enabled = false;
			Host = null;
			MessageBox.Show(myForm, "セントラルとのセッション(識別番号 " + SessionId + ")が終了したので、プログラムを終了します。", MyTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
			EmergencyExit();
		}

		// A local piece whose central session could not be opened cannot run.
		bool CentralMissing { get { return RunOptionLocalPiece && Host == null; } }

		int CentralRecalc(bool header) { return Host == null ? 0 : (int)CallCentralHook(header ? "ic" : "ie", null); }
		int CentralCheck() { return Host == null ? 0 : (int)CallCentralHook("il", sy); }
		int CentralDerive(int p1) { return Host == null ? 0 : (int)CallCentralHook("iu", p1); }
		object CentralHook(string hook, object noCentral) { return Host == null ? noCentral : CallCentralHook(hook, null); }
		object CentralRequest(object request) { return Host == null ? null : CallCentralHook("h2", request); }

		void EndCentral()
		{
			if (SessionTimer != null) SessionTimer.Enabled = false;
			if (Host == null) return;
			try { Remote(() => { Host.DisposeInstance(SessionId); return 0; }); } catch (Exception) { }
			Host = null;
		}

		object CallCentralHook(string hook, object arg)
		{
			byte[] reply;
			byte[] request = k7(Pack(new object[] { hook, arg, Mode, Qx, Px, PxDe, De2, LastDe, Values(), InOutModes() }));
			try { reply = Remote(() => Host.Call(SessionId, request)); }
			catch (Exception) { SessionLost(); return null; }
			object[] r = (object[])Unpack(k7(reply));
			LastDe = (int)r[1];
			object[] values = (object[])r[2];
			string[] modes = (string[])r[5];
			// A control is shown anew only where the central side changed the value: the text of a field being
			// checked (not stored yet) stays as typed when the check refuses it.
			for (int s = 0; s < values.Length; s++) if (Items[s] != null) { bool changed = Items[s].Display(Items[s].cuVal) != Items[s].Display(values[s]); Items[s].cuVal = values[s]; Items[s].Io = modes[s]; if (changed) ShowItem(Items[s]); }
			foreach (string[] ev in (List<string[]>)r[3])
			{
				if (ev[0] == "status") StatusOut(ev[1], System.Drawing.Color.FromArgb(int.Parse(ev[2])));
				else if (ev[0] == "box") MessageBoxShow(ev[1]);
				else if (ev[0] == "exit") EmergencyExit();
			}
			if (r[4] != null) throw new ApplicationException((string)r[4]);
			return r[0];
		}

		// The remoting call waits for the HTTP exchange; it must not wait on the form's synchronization context.
		static T Remote<T>(Func<T> call)
		{
			SynchronizationContext context = SynchronizationContext.Current;
			SynchronizationContext.SetSynchronizationContext(null);
			try { return call(); }
			finally { SynchronizationContext.SetSynchronizationContext(context); }
		}

		object[] Values()
		{
			object[] values = new object[Items.Count];
			for (int s = 0; s < values.Length; s++) if (Items[s] != null) values[s] = Items[s].cuVal;
			return values;
		}

		string[] InOutModes()
		{
			string[] modes = new string[Items.Count];
			for (int s = 0; s < modes.Length; s++) if (Items[s] != null) modes[s] = Items[s].Io;
			return modes;
		}

		static byte[] Pack(object o)
		{
			MemoryStream ms = new MemoryStream();
			new BinaryFormatter().Serialize(ms, o);
			return ms.ToArray();
		}

		static object Unpack(byte[] b) { return new BinaryFormatter().Deserialize(new MemoryStream(b)); }

		// ---- The central side (called in the server process by the Communicator) ----
		public string CentralInitialize(byte[] stream)
		{
			CentralEvents = new List<string[]>();
			return VerifyAndInitialize(new MemoryStream(stream));
		}

		public byte[] CentralCall(byte[] request)
		{
			object[] q = (object[])Unpack(k7(request));
			Mode = (int)q[2]; Qx = (int)q[3]; Px = (int)q[4]; PxDe = (int)q[5]; De2 = (int)q[6]; LastDe = (int)q[7];
			object[] values = (object[])q[8];
			string[] modes = (string[])q[9];
			for (int s = 0; s < values.Length && s < Items.Count; s++) if (Items[s] != null) { Items[s].cuVal = values[s]; Items[s].Io = modes[s]; }
			CentralEvents.Clear();
			object result = null;
			string error = null;
			try
			{
				switch ((string)q[0])
				{
					case "il": sy = q[1]; result = il(); break;
					case "iu": result = iu((int)q[1]); break;
					case "ic": result = ic(); break;
					case "ie": result = ie(); break;
					case "h2": result = h2(q[1]); break;
					case "gf": result = gf(); break;
					case "gy": result = gy(); break;
					case "gi": result = gi(); break;
					case "gh": result = gh(); break;
					case "gl": result = gl(); break;
					case "gr": result = gr(); break;
					case "gs": result = gs(); break;
					case "gt": result = gt(); break;
					case "h4": result = h4(); break;
					case "h5": result = h5(); break;
					case "b1": result = b1(); break;
				}
			}
			catch (CentralExit) { }
			catch (Exception ex) { error = ex.ToString(); }
			return k7(Pack(new object[] { result, LastDe, Values(), new List<string[]>(CentralEvents), error, InOutModes() }));
		}

		public void CentralClose()
		{
			try { h4(); } catch (Exception ex) { Console.Error.WriteLine(ex); }
		}

		protected string DeSerializeString(BinaryReader reader) { return reader.ReadString(); }
		protected int DeSerializeInteger(BinaryReader reader) { return reader.ReadInt32(); }

		internal class CentralExit : Exception { }
	}
}
