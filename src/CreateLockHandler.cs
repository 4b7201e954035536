using System;

namespace Tallatix.Pro.Persistence.GlobalEntities {

	/// <summary>
	///  CreateLock: Sets a lock as described by the given parameters
	/// </summary>
	/// <param name="foreignId">IN: the identifier of the object that should be locked</param>
	/// <param name="foreignStr">IN: the secondary string identifier for entities that use compound primary keys</param>
	/// <param name="lockType">IN: the type of entity that should be locked</param>
	/// <param name="lockReason">IN: the type of lock</param>
	/// <param name="fromUser">IN: the user that created the lock</param>
	/// <param name="text">IN: optional additional information on the lock</param>
	/// <returns>the id of the lock</returns>
	public delegate Int32 CreateLockHandler(Int32 foreignId, String foreignStr, Int32 lockType, Int32 lockReason, String fromUser, String text);
}
