// Stands in for Unhollower's IL2CPP object base and the Il2CppSystem types that the plug-in names.
namespace UnhollowerBaseLib
{
	public class Il2CppObjectBase
	{
		public T TryCast<T>() where T : Il2CppObjectBase => this as T;
	}
}

namespace Il2CppSystem
{
	public class Object : UnhollowerBaseLib.Il2CppObjectBase
	{
	}

	public class Action
	{
		private System.Action m_Action;

		public static explicit operator Action(System.Action action) => new Action { m_Action = action };

		public static Action operator +(Action left, Action right) => new Action { m_Action = left?.m_Action + right?.m_Action };

		public void Invoke() => m_Action();
	}
}

namespace Il2CppSystem.Text
{
	public class StringBuilder
	{
	}
}

namespace Il2CppSystem.Collections.Generic
{
	public class List<T>
	{
	}
}
