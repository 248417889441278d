// Stand-in for the vendor remoting object LansaTix.Remoting.Communicator, which CentralMain publishes.
// It holds the sessions 0..ActiveMax; each is a central form base created from an assembly and type
// name, which the local programs reach through it.
using System;
using System.Reflection;
using AppliTech.WorkFrame;

namespace LansaTix.Remoting
{
	public class Communicator : MarshalByRefObject, ICentralHost
	{
		private int ActiveMax;
		private FormBase[] Sessions = new FormBase[10];

		public override object InitializeLifetimeService() { return null; }

		public void SetActiveMax(int activeMax)
		{
			lock (this) { ActiveMax = activeMax; }
		}

		public int GetActiveCount()
		{
			lock (this) { return Array.FindAll(Sessions, s => s != null).Length; }
		}

		public bool IsActive(int id)
		{
			lock (this) { return id >= 0 && id < Sessions.Length && Sessions[id] != null; }
		}

		// The lowest free session id up to ActiveMax gets a new central form base; -1 when none is free.
		public int Open(string assemblyName, string typeName)
		{
			lock (this)
			{
				for (int id = 0; id <= ActiveMax; id++)
				{
					if (Sessions[id] != null) continue;
					Sessions[id] = (FormBase)Activator.CreateInstance(Assembly.Load(assemblyName).GetType(typeName, true));
					Console.WriteLine("識別番号 " + id + " のセッションを開始しました。(" + typeName + ")");
					return id;
				}
				return -1;
			}
		}

		public string Initialize(int id, byte[] stream)
		{
			return Session(id).CentralInitialize(stream);
		}

		public byte[] Call(int id, byte[] request)
		{
			FormBase fb = Session(id);
			lock (fb) { return fb.CentralCall(request); }
		}

		// Closes the session's database work and disconnects it.
		public void DisposeInstance(int id)
		{
			FormBase fb;
			lock (this)
			{
				fb = Sessions[id];
				Sessions[id] = null;
			}
			if (fb == null) return;
			lock (fb) { fb.CentralClose(); }
			Console.WriteLine("識別番号 " + id + " のセッションを終了しました。");
		}

		private FormBase Session(int id)
		{
			FormBase fb = IsActive(id) ? Sessions[id] : null;
			if (fb == null) throw new InvalidOperationException("セッション " + id + " はアクティブではありません。");
			return fb;
		}
	}
}
