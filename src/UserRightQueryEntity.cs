using System.Collections.Generic;
using Hmg.Core.Persistence;
using System.CodeDom.Compiler;

namespace Tallatix.Pro.Persistence.GlobalEntities {
[GeneratedCode("Tallatix EntityDesigner", "3.0")]
	public sealed class UserRightQueryEntity : IQueryEntity, IQueryEntityDataHandler {
		private UserRightQueryEntity() : this(null) {}
		private UserRightQueryEntity(IEntityContext context) {
			this._context = context;
		}
		
		private IData _data;
		IQueryEntityData IQueryEntityDataHandler.Data { get { return _data; } set { _data = (IData)value; } }
		private IEntityContext _context;
		IEntityContext IQueryEntity.Context { get { return _context; } }
		
		
        public int Id { get { return _data.Id; } }
        public int UserId { get { return _data.UserId; } }
        public int RightId { get { return _data.RightId; } }
        public int Value { get { return _data.Value; } }
		
		/// <summary>data interface of queryEntity UserRightQueryEntity</summary>
		public interface IData : IQueryEntityData {
			int Id { get; }
			int UserId { get; }
			int RightId { get; }
			int Value { get; }
			}
		
		/// <summary>Fields of queryEntity UserRightQueryEntity</summary>
		public sealed class Fields {
			private Fields() {}
			private static IFieldInfo _id = new FieldInfo(typeof(UserRightQueryEntity), "Id");
			public static IFieldInfo Id { get { return _id; } }
			private static IFieldInfo _userId = new FieldInfo(typeof(UserRightQueryEntity), "UserId");
			public static IFieldInfo UserId { get { return _userId; } }
			private static IFieldInfo _rightId = new FieldInfo(typeof(UserRightQueryEntity), "RightId");
			public static IFieldInfo RightId { get { return _rightId; } }
			private static IFieldInfo _value = new FieldInfo(typeof(UserRightQueryEntity), "Value");
			public static IFieldInfo Value { get { return _value; } }
			private static IFieldInfo[] _all = new IFieldInfo[] { _id, _userId, _rightId, _value };
			public static IEnumerable<IFieldInfo> All { get { return _all; } }
			}
			
		/// <summary>Selects of queryEntity UserRightQueryEntity</summary>
		public sealed class Selects {
			private Selects() {}
			private static ISelectInfo _rightsForUser = new SelectInfo("RightsForUser");
			public static ISelectInfo RightsForUser { get { return _rightsForUser; } }
			}
			
		/// <summary>Parameters of queryEntity UserRightQueryEntity</summary>
		public sealed class Parameters {
			private Parameters() {}
			private static IParameterInfo _userId = new ParameterInfo("UserId");
			public static IParameterInfo UserId { get { return _userId; } }
			}
			
		/// <summary>Wrapper to load UserRightQueryEntity.RightsForUser-Selects of queryEntity UserRightQueryEntity</summary>
		public static UserRightQueryEntity LoadEntityRightsForUser(int userId) {
			ISqlParameterCollection parameters = new SqlParameterCollection();
			parameters.Add(new SqlParameter(Parameters.UserId, userId));
			return new QueryEntityAccessor<UserRightQueryEntity>().LoadEntity(parameters, Selects.RightsForUser);
		}
		/// <summary>Wrapper to load UserRightQueryEntity.RightsForUser-Selects of queryEntity UserRightQueryEntity</summary>
		public static IList<UserRightQueryEntity> LoadEntitiesRightsForUser(int userId) {
			ISqlParameterCollection parameters = new SqlParameterCollection();
			parameters.Add(new SqlParameter(Parameters.UserId, userId));
			return new QueryEntityAccessor<UserRightQueryEntity>().LoadEntities(parameters, Selects.RightsForUser);
		}
		
	}
}
