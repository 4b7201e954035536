using System;
using System.Collections.Generic;
using Hmg.Core.Persistence;
   
namespace Tallatix.Pro.Persistence.GlobalEntities {
	/// <summary>
	///  LoadLocks: Loads all locks with the given parameters
	/// </summary>
	/// <param name="foreignId">IN: the id of the locked entity</param>
	/// <param name="foreignStr">IN: the secondary id string of the entity</param>
	/// <param name="lockType">IN: the type of lock</param>
	/// <returns>a list of lock data</returns>
	public delegate IList<IQueryLock> LoadLocksHandler(Int32 foreignId, String foreignStr, Int32 lockType);
}
