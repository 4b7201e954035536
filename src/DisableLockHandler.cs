using System;

namespace Tallatix.Pro.Persistence.GlobalEntities {

	/// <summary>
	///  DisableLock: Disables a lock with the given lockId
	/// </summary>
	/// <param name="lockId">IN: lockId of the lock to disable</param>
	/// <returns>the number of lock entries disabled</returns>
	public delegate Int32 DisableLockHandler(Int32 lockId);
}
