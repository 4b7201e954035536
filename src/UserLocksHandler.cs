using System;
using System.Collections.Generic;
using Hmg.Core.Persistence;

namespace Tallatix.Pro.Persistence.GlobalEntities {
	/// <summary>
	///  GetUserLocks: Gets all the locks set by the given user
	/// </summary>
	/// <param name="user">IN: the user whose locks are loaded</param>
	/// <returns>a list of all user locks.</returns>
	public delegate IList<IQueryLock> UserLocksHandler(String user);
}
