namespace Tallatix.Pro.Persistence.GlobalEntities {
	/// <summary>
	///  LoadLastLock: Loads the last lock that was set
	/// </summary>
	/// <returns>the last set lock</returns>
	public delegate IQueryLock LoadLastLockHandler();
}
