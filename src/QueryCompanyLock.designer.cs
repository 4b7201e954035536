#pragma warning disable 1591

namespace Tallatix.Pro.Persistence.GlobalEntities {

	/// <summary>
	/// There are no comments for Tallatix.Pro.Persistence.GlobalEntities.QueryCompanyLock in the schema.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Tallatix EntityDesigner", "3.0")]
	public sealed class QueryCompanyLock : global::Tallatix.Pro.Persistence.GlobalEntities.IQueryLock, global::Hmg.Core.Persistence.IQueryEntity, global::Hmg.Core.Persistence.IQueryEntityDataHandler
	{
		#region IQueryLock Members

		/// <summary>
		/// LoadEntityLastCreated
		/// </summary>
		public static global::Tallatix.Pro.Persistence.GlobalEntities.IQueryLock LoadLastLock()
		{
			return QueryCompanyLock.LoadEntityLastCreated();
		}

		/// <summary>
		/// LoadEntitiesByUser
		/// </summary>
		public static global::System.Collections.Generic.IList<global::Tallatix.Pro.Persistence.GlobalEntities.IQueryLock> UserLocksHandler(string user)
		{
			global::System.Collections.Generic.List<global::Tallatix.Pro.Persistence.GlobalEntities.IQueryLock> locksList = new global::System.Collections.Generic.List<global::Tallatix.Pro.Persistence.GlobalEntities.IQueryLock>();
			foreach (global::Tallatix.Pro.Persistence.GlobalEntities.QueryCompanyLock lockItem in QueryCompanyLock.LoadEntitiesByUser(user))
			{
				locksList.Add(lockItem);
			}

			return locksList;
		}

		/// <summary>
		/// LoadEntitiesByForeignIdAndLockType
		/// </summary>
		public static global::System.Collections.Generic.IList<global::Tallatix.Pro.Persistence.GlobalEntities.IQueryLock> LoadLocksHandler(int foreignId, string foreignStr, int lockType)
		{
			global::System.Collections.Generic.List<global::Tallatix.Pro.Persistence.GlobalEntities.IQueryLock> locksList = new global::System.Collections.Generic.List<global::Tallatix.Pro.Persistence.GlobalEntities.IQueryLock>();

			foreach (global::Tallatix.Pro.Persistence.GlobalEntities.QueryCompanyLock lockRecord in (foreignStr == null ? QueryCompanyLock.LoadEntitiesByForeignIdAndLockType(foreignId, lockType) :
				  QueryCompanyLock.LoadEntitiesByForeignIdAndForeignStrAndLockType(foreignId, foreignStr, lockType)))
			{
				locksList.Add(lockRecord);
			}

			return locksList;
		}

		#endregion IQueryLock Members

		private global::Tallatix.Pro.Persistence.GlobalEntities.QueryCompanyLock.IData _data;
		private global::Hmg.Core.Persistence.IEntityContext _context;

		private QueryCompanyLock() : this(null) { }

		private QueryCompanyLock(global::Hmg.Core.Persistence.IEntityContext context)
		{
			_context = context;
		}

		/// <summary>
		/// There are no comments for Data in the schema.
		/// </summary>
		global::Hmg.Core.Persistence.IQueryEntityData global::Hmg.Core.Persistence.IQueryEntityDataHandler.Data
		{
			get
			{
				return _data;
			}
			set
			{
				_data = (global::Tallatix.Pro.Persistence.GlobalEntities.QueryCompanyLock.IData)(value);
			}
		}

		/// <summary>
		/// There are no comments for Context in the schema.
		/// </summary>
		global::Hmg.Core.Persistence.IEntityContext global::Hmg.Core.Persistence.IQueryEntity.Context
		{
			get
			{
				return _context;
			}
		}

		#region IQueryLock Members

		public int LockId { get { return _data.LockId; } }
		public int ForeignId { get { return _data.ForeignId;} }
		public string ForeignStr { get { return _data.ForeignStr; } }
		public int LockType { get { return _data.LockType; } }
		public int LockReason { get { return _data.LockReason; } }
		public string User { get { return _data.User; } }
		public System.DateTime Timestamp { get { return _data.Timestamp; } }
		public string Text { get { return _data.Text; } }

		#endregion IQueryLock Members

		#region Interface

		/// <summary>
		/// There are no comments for QueryCompanyLock.Data in the schema.
		/// </summary>
		public interface IData : global::Hmg.Core.Persistence.IQueryEntityData
		{
			#region Queries

			/// <summary>
			/// There are no comments for LockId in the schema.
			/// </summary>
			int LockId { get; }

			/// <summary>
			/// There are no comments for ForeignId in the schema.
			/// </summary>
			int ForeignId { get; }

			/// <summary>
			/// There are no comments for ForeignStr in the schema.
			/// </summary>
			string ForeignStr { get; }

			/// <summary>
			/// There are no comments for LockType in the schema.
			/// </summary>
			int LockType { get; }

			/// <summary>
			/// There are no comments for LockReason in the schema.
			/// </summary>
			int LockReason { get; }

			/// <summary>
			/// There are no comments for User in the schema.
			/// </summary>
			string User { get; }

			/// <summary>
			/// There are no comments for Timestamp in the schema.
			/// </summary>
			global::System.DateTime Timestamp { get; }

			/// <summary>
			/// There are no comments for Text in the schema.
			/// </summary>
			string Text { get; }

			#endregion Queries
		}

		#endregion Interface

		#region Finders

		/// <summary>
		/// There are no comments for ByForeignIdAndForeignStrAndLockType in the schema.
		/// </summary>
		public static global::Tallatix.Pro.Persistence.GlobalEntities.QueryCompanyLock LoadEntityByForeignIdAndForeignStrAndLockType(int foreignId, string foreignStr, int lockType)
		{
			global::Hmg.Core.Persistence.ISqlParameterCollection parameterCollection = new global::Hmg.Core.Persistence.SqlParameterCollection();
			parameterCollection.Add(new global::Hmg.Core.Persistence.SqlParameter(global::Tallatix.Pro.Persistence.GlobalEntities.QueryCompanyLock.Parameters.ForeignId, foreignId));
			parameterCollection.Add(new global::Hmg.Core.Persistence.SqlParameter(global::Tallatix.Pro.Persistence.GlobalEntities.QueryCompanyLock.Parameters.ForeignStr, foreignStr));
			parameterCollection.Add(new global::Hmg.Core.Persistence.SqlParameter(global::Tallatix.Pro.Persistence.GlobalEntities.QueryCompanyLock.Parameters.LockType, lockType));
			return new global::Hmg.Core.Persistence.QueryEntityAccessor<global::Tallatix.Pro.Persistence.GlobalEntities.QueryCompanyLock>().LoadEntity(parameterCollection, global::Tallatix.Pro.Persistence.GlobalEntities.QueryCompanyLock.Selects.ByForeignIdAndForeignStrAndLockType);
		}

		/// <summary>
		/// There are no comments for ByForeignIdAndForeignStrAndLockType in the schema.
		/// </summary>
		public static global::System.Collections.Generic.IList<global::Tallatix.Pro.Persistence.GlobalEntities.QueryCompanyLock> LoadEntitiesByForeignIdAndForeignStrAndLockType(int foreignId, string foreignStr, int lockType)
		{
			global::Hmg.Core.Persistence.ISqlParameterCollection parameterCollection = new global::Hmg.Core.Persistence.SqlParameterCollection();
			parameterCollection.Add(new global::Hmg.Core.Persistence.SqlParameter(global::Tallatix.Pro.Persistence.GlobalEntities.QueryCompanyLock.Parameters.ForeignId, foreignId));
			parameterCollection.Add(new global::Hmg.Core.Persistence.SqlParameter(global::Tallatix.Pro.Persistence.GlobalEntities.QueryCompanyLock.Parameters.ForeignStr, foreignStr));
			parameterCollection.Add(new global::Hmg.Core.Persistence.SqlParameter(global::Tallatix.Pro.Persistence.GlobalEntities.QueryCompanyLock.Parameters.LockType, lockType));
			return new global::Hmg.Core.Persistence.QueryEntityAccessor<global::Tallatix.Pro.Persistence.GlobalEntities.QueryCompanyLock>().LoadEntities(parameterCollection, global::Tallatix.Pro.Persistence.GlobalEntities.QueryCompanyLock.Selects.ByForeignIdAndForeignStrAndLockType);
		}

		/// <summary>
		/// There are no comments for ByForeignIdAndLockType in the schema.
		/// </summary>
		public static global::Tallatix.Pro.Persistence.GlobalEntities.QueryCompanyLock LoadEntityByForeignIdAndLockType(int foreignId, int lockType)
		{
			global::Hmg.Core.Persistence.ISqlParameterCollection parameterCollection = new global::Hmg.Core.Persistence.SqlParameterCollection();
			parameterCollection.Add(new global::Hmg.Core.Persistence.SqlParameter(global::Tallatix.Pro.Persistence.GlobalEntities.QueryCompanyLock.Parameters.ForeignId, foreignId));
			parameterCollection.Add(new global::Hmg.Core.Persistence.SqlParameter(global::Tallatix.Pro.Persistence.GlobalEntities.QueryCompanyLock.Parameters.LockType, lockType));
			return new global::Hmg.Core.Persistence.QueryEntityAccessor<global::Tallatix.Pro.Persistence.GlobalEntities.QueryCompanyLock>().LoadEntity(parameterCollection, global::Tallatix.Pro.Persistence.GlobalEntities.QueryCompanyLock.Selects.ByForeignIdAndLockType);
		}

		/// <summary>
		/// There are no comments for ByForeignIdAndLockType in the schema.
		/// </summary>
		public static global::System.Collections.Generic.IList<global::Tallatix.Pro.Persistence.GlobalEntities.QueryCompanyLock> LoadEntitiesByForeignIdAndLockType(int foreignId, int lockType)
		{
			global::Hmg.Core.Persistence.ISqlParameterCollection parameterCollection = new global::Hmg.Core.Persistence.SqlParameterCollection();
			parameterCollection.Add(new global::Hmg.Core.Persistence.SqlParameter(global::Tallatix.Pro.Persistence.GlobalEntities.QueryCompanyLock.Parameters.ForeignId, foreignId));
			parameterCollection.Add(new global::Hmg.Core.Persistence.SqlParameter(global::Tallatix.Pro.Persistence.GlobalEntities.QueryCompanyLock.Parameters.LockType, lockType));
			return new global::Hmg.Core.Persistence.QueryEntityAccessor<global::Tallatix.Pro.Persistence.GlobalEntities.QueryCompanyLock>().LoadEntities(parameterCollection, global::Tallatix.Pro.Persistence.GlobalEntities.QueryCompanyLock.Selects.ByForeignIdAndLockType);
		}

		/// <summary>
		/// There are no comments for LastCreated in the schema.
		/// </summary>
		public static global::Tallatix.Pro.Persistence.GlobalEntities.QueryCompanyLock LoadEntityLastCreated()
		{
			global::Hmg.Core.Persistence.ISqlParameterCollection parameterCollection = new global::Hmg.Core.Persistence.SqlParameterCollection();
			return new global::Hmg.Core.Persistence.QueryEntityAccessor<global::Tallatix.Pro.Persistence.GlobalEntities.QueryCompanyLock>().LoadEntity(parameterCollection, global::Tallatix.Pro.Persistence.GlobalEntities.QueryCompanyLock.Selects.LastCreated);
		}

		/// <summary>
		/// There are no comments for LastCreated in the schema.
		/// </summary>
		public static global::System.Collections.Generic.IList<global::Tallatix.Pro.Persistence.GlobalEntities.QueryCompanyLock> LoadEntitiesLastCreated()
		{
			global::Hmg.Core.Persistence.ISqlParameterCollection parameterCollection = new global::Hmg.Core.Persistence.SqlParameterCollection();
			return new global::Hmg.Core.Persistence.QueryEntityAccessor<global::Tallatix.Pro.Persistence.GlobalEntities.QueryCompanyLock>().LoadEntities(parameterCollection, global::Tallatix.Pro.Persistence.GlobalEntities.QueryCompanyLock.Selects.LastCreated);
		}

		/// <summary>
		/// There are no comments for ByUser in the schema.
		/// </summary>
		public static global::Tallatix.Pro.Persistence.GlobalEntities.QueryCompanyLock LoadEntityByUser(string fromUser)
		{
			global::Hmg.Core.Persistence.ISqlParameterCollection parameterCollection = new global::Hmg.Core.Persistence.SqlParameterCollection();
			parameterCollection.Add(new global::Hmg.Core.Persistence.SqlParameter(global::Tallatix.Pro.Persistence.GlobalEntities.QueryCompanyLock.Parameters.FromUser, fromUser));
			return new global::Hmg.Core.Persistence.QueryEntityAccessor<global::Tallatix.Pro.Persistence.GlobalEntities.QueryCompanyLock>().LoadEntity(parameterCollection, global::Tallatix.Pro.Persistence.GlobalEntities.QueryCompanyLock.Selects.ByUser);
		}

		/// <summary>
		/// There are no comments for ByUser in the schema.
		/// </summary>
		public static global::System.Collections.Generic.IList<global::Tallatix.Pro.Persistence.GlobalEntities.QueryCompanyLock> LoadEntitiesByUser(string fromUser)
		{
			global::Hmg.Core.Persistence.ISqlParameterCollection parameterCollection = new global::Hmg.Core.Persistence.SqlParameterCollection();
			parameterCollection.Add(new global::Hmg.Core.Persistence.SqlParameter(global::Tallatix.Pro.Persistence.GlobalEntities.QueryCompanyLock.Parameters.FromUser, fromUser));
			return new global::Hmg.Core.Persistence.QueryEntityAccessor<global::Tallatix.Pro.Persistence.GlobalEntities.QueryCompanyLock>().LoadEntities(parameterCollection, global::Tallatix.Pro.Persistence.GlobalEntities.QueryCompanyLock.Selects.ByUser);
		}

		#endregion Finders

		/// <summary>
		/// There are no comments for QueryCompanyLock.Fields in the schema.
		/// </summary>
		public sealed class Fields
		{
			private Fields() { }

			/// <summary>
			/// There are no comments for LockId in the schema.
			/// </summary>
			public static global::Hmg.Core.Persistence.IFieldInfo LockId
			{
				get { return _lockId; }
			}
			private static global::Hmg.Core.Persistence.IFieldInfo _lockId = new global::Hmg.Core.Persistence.FieldInfo(typeof(global::Tallatix.Pro.Persistence.GlobalEntities.QueryCompanyLock), "LockId");

			/// <summary>
			/// There are no comments for ForeignId in the schema.
			/// </summary>
			public static global::Hmg.Core.Persistence.IFieldInfo ForeignId
			{
				get { return _foreignId; }
			}
			private static global::Hmg.Core.Persistence.IFieldInfo _foreignId = new global::Hmg.Core.Persistence.FieldInfo(typeof(global::Tallatix.Pro.Persistence.GlobalEntities.QueryCompanyLock), "ForeignId");

			/// <summary>
			/// There are no comments for ForeignStr in the schema.
			/// </summary>
			public static global::Hmg.Core.Persistence.IFieldInfo ForeignStr
			{
				get { return _foreignStr; }
			}
			private static global::Hmg.Core.Persistence.IFieldInfo _foreignStr = new global::Hmg.Core.Persistence.FieldInfo(typeof(global::Tallatix.Pro.Persistence.GlobalEntities.QueryCompanyLock), "ForeignStr");

			/// <summary>
			/// There are no comments for LockType in the schema.
			/// </summary>
			public static global::Hmg.Core.Persistence.IFieldInfo LockType
			{
				get { return _lockType; }
			}
			private static global::Hmg.Core.Persistence.IFieldInfo _lockType = new global::Hmg.Core.Persistence.FieldInfo(typeof(global::Tallatix.Pro.Persistence.GlobalEntities.QueryCompanyLock), "LockType");

			/// <summary>
			/// There are no comments for LockReason in the schema.
			/// </summary>
			public static global::Hmg.Core.Persistence.IFieldInfo LockReason
			{
				get { return _lockReason; }
			}
			private static global::Hmg.Core.Persistence.IFieldInfo _lockReason = new global::Hmg.Core.Persistence.FieldInfo(typeof(global::Tallatix.Pro.Persistence.GlobalEntities.QueryCompanyLock), "LockReason");

			/// <summary>
			/// There are no comments for User in the schema.
			/// </summary>
			public static global::Hmg.Core.Persistence.IFieldInfo User
			{
				get { return _user; }
			}
			private static global::Hmg.Core.Persistence.IFieldInfo _user = new global::Hmg.Core.Persistence.FieldInfo(typeof(global::Tallatix.Pro.Persistence.GlobalEntities.QueryCompanyLock), "User");

			/// <summary>
			/// There are no comments for Timestamp in the schema.
			/// </summary>
			public static global::Hmg.Core.Persistence.IFieldInfo Timestamp
			{
				get { return _timestamp; }
			}
			private static global::Hmg.Core.Persistence.IFieldInfo _timestamp = new global::Hmg.Core.Persistence.FieldInfo(typeof(global::Tallatix.Pro.Persistence.GlobalEntities.QueryCompanyLock), "Timestamp");

			/// <summary>
			/// There are no comments for Text in the schema.
			/// </summary>
			public static global::Hmg.Core.Persistence.IFieldInfo Text
			{
				get { return _text; }
			}
			private static global::Hmg.Core.Persistence.IFieldInfo _text = new global::Hmg.Core.Persistence.FieldInfo(typeof(global::Tallatix.Pro.Persistence.GlobalEntities.QueryCompanyLock), "Text");

			/// <summary>
			/// There are no comments for QueryCompanyLock.Fields.All in the schema.
			/// </summary>
			public static global::System.Collections.Generic.IEnumerable<global::Hmg.Core.Persistence.IFieldInfo> All
			{
				get { return _all; }
			}
			private static global::Hmg.Core.Persistence.IFieldInfo[] _all = new global::Hmg.Core.Persistence.IFieldInfo[] { _lockId, _foreignId, _foreignStr, _lockType, _lockReason, _user, _timestamp, _text };
		}

		/// <summary>
		/// There are no comments for QueryCompanyLock.Parameters in the schema.
		/// </summary>
		public sealed class Parameters
		{
			private Parameters() { }

			/// <summary>
			/// There are no comments for ForeignId in the schema.
			/// </summary>
			public static global::Hmg.Core.Persistence.IParameterInfo ForeignId
			{
				get { return _foreignId; }
			}
			private static global::Hmg.Core.Persistence.IParameterInfo _foreignId = new global::Hmg.Core.Persistence.ParameterInfo("foreignId");

			/// <summary>
			/// There are no comments for ForeignStr in the schema.
			/// </summary>
			public static global::Hmg.Core.Persistence.IParameterInfo ForeignStr
			{
				get { return _foreignStr; }
			}
			private static global::Hmg.Core.Persistence.IParameterInfo _foreignStr = new global::Hmg.Core.Persistence.ParameterInfo("foreignStr");

			/// <summary>
			/// There are no comments for LockType in the schema.
			/// </summary>
			public static global::Hmg.Core.Persistence.IParameterInfo LockType
			{
				get { return _lockType; }
			}
			private static global::Hmg.Core.Persistence.IParameterInfo _lockType = new global::Hmg.Core.Persistence.ParameterInfo("lockType");

			/// <summary>
			/// There are no comments for FromUser in the schema.
			/// </summary>
			public static global::Hmg.Core.Persistence.IParameterInfo FromUser
			{
				get { return _fromUser; }
			}
			private static global::Hmg.Core.Persistence.IParameterInfo _fromUser = new global::Hmg.Core.Persistence.ParameterInfo("fromUser");
		}

		/// <summary>
		/// There are no comments for QueryCompanyLock.Selects in the schema.
		/// </summary>
		public sealed class Selects
		{
			private Selects() { }

			/// <summary>
			/// There are no comments for ByForeignIdAndForeignStrAndLockType in the schema.
			/// </summary>
			public static global::Hmg.Core.Persistence.ISelectInfo ByForeignIdAndForeignStrAndLockType
			{
				get { return _byForeignIdAndForeignStrAndLockType; }
			}
			private static global::Hmg.Core.Persistence.ISelectInfo _byForeignIdAndForeignStrAndLockType = new global::Hmg.Core.Persistence.SelectInfo("ByForeignIdAndForeignStrAndLockType");

			/// <summary>
			/// There are no comments for ByForeignIdAndLockType in the schema.
			/// </summary>
			public static global::Hmg.Core.Persistence.ISelectInfo ByForeignIdAndLockType
			{
				get { return _byForeignIdAndLockType; }
			}
			private static global::Hmg.Core.Persistence.ISelectInfo _byForeignIdAndLockType = new global::Hmg.Core.Persistence.SelectInfo("ByForeignIdAndLockType");

			/// <summary>
			/// There are no comments for LastCreated in the schema.
			/// </summary>
			public static global::Hmg.Core.Persistence.ISelectInfo LastCreated
			{
				get { return _lastCreated; }
			}
			private static global::Hmg.Core.Persistence.ISelectInfo _lastCreated = new global::Hmg.Core.Persistence.SelectInfo("LastCreated");

			/// <summary>
			/// There are no comments for ByUser in the schema.
			/// </summary>
			public static global::Hmg.Core.Persistence.ISelectInfo ByUser
			{
				get { return _byUser; }
			}
			private static global::Hmg.Core.Persistence.ISelectInfo _byUser = new global::Hmg.Core.Persistence.SelectInfo("ByUser");
		}
	}
}
#pragma warning restore 1591
