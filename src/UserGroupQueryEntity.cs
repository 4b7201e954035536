using System.Collections.Generic;
using Hmg.Core.Persistence;
using System.CodeDom.Compiler;

namespace Tallatix.Pro.Persistence.GlobalEntities {
[GeneratedCode("Tallatix EntityDesigner", "3.0")]
	public sealed class UserGroupQueryEntity : IQueryEntity, IQueryEntityDataHandler {
		private UserGroupQueryEntity() : this(null) {}
		private UserGroupQueryEntity(IEntityContext context) {
			this._context = context;
		}
		
		private IData _data;
		IQueryEntityData IQueryEntityDataHandler.Data { get { return _data; } set { _data = (IData)value; } }
		private IEntityContext _context;
		IEntityContext IQueryEntity.Context { get { return _context; } }
		
		
        public int Id { get { return _data.Id; } }
        public string Name { get { return _data.Name; } }
        public string Description { get { return _data.Description; } }
        public string Fullname { get { return _data.Fullname; } }
        public int? Properties { get { return _data.Properties; } }
		
		/// <summary>data interface of queryEntity UserGroupQueryEntity</summary>
		public interface IData : IQueryEntityData {
			int Id { get; }
			string Name { get; }
			string Description { get; }
			string Fullname { get; }
			int? Properties { get; }
			}
		
		/// <summary>Fields of queryEntity UserGroupQueryEntity</summary>
		public sealed class Fields {
			private Fields() {}
			private static IFieldInfo _id = new FieldInfo(typeof(UserGroupQueryEntity), "Id");
			public static IFieldInfo Id { get { return _id; } }
			private static IFieldInfo _name = new FieldInfo(typeof(UserGroupQueryEntity), "Name");
			public static IFieldInfo Name { get { return _name; } }
			private static IFieldInfo _description = new FieldInfo(typeof(UserGroupQueryEntity), "Description");
			public static IFieldInfo Description { get { return _description; } }
			private static IFieldInfo _fullname = new FieldInfo(typeof(UserGroupQueryEntity), "Fullname");
			public static IFieldInfo Fullname { get { return _fullname; } }
			private static IFieldInfo _properties = new FieldInfo(typeof(UserGroupQueryEntity), "Properties");
			public static IFieldInfo Properties { get { return _properties; } }
			private static IFieldInfo[] _all = new IFieldInfo[] { _id, _name, _description, _fullname, _properties };
			public static IEnumerable<IFieldInfo> All { get { return _all; } }
			}
			
		/// <summary>Selects of queryEntity UserGroupQueryEntity</summary>
		public sealed class Selects {
			private Selects() {}
			private static ISelectInfo _default = new SelectInfo("Default");
			public static ISelectInfo Default { get { return _default; } }
			}
			
		/// <summary>Parameters of queryEntity UserGroupQueryEntity</summary>
		public sealed class Parameters {
			private Parameters() {}
			}
			
		/// <summary>Wrapper to load UserGroupQueryEntity.Default-Selects of queryEntity UserGroupQueryEntity</summary>
		public static UserGroupQueryEntity LoadEntityDefault() {
			ISqlParameterCollection parameters = new SqlParameterCollection();
			return new QueryEntityAccessor<UserGroupQueryEntity>().LoadEntity(parameters, Selects.Default);
		}
		/// <summary>Wrapper to load UserGroupQueryEntity.Default-Selects of queryEntity UserGroupQueryEntity</summary>
		public static IList<UserGroupQueryEntity> LoadEntitiesDefault() {
			ISqlParameterCollection parameters = new SqlParameterCollection();
			return new QueryEntityAccessor<UserGroupQueryEntity>().LoadEntities(parameters, Selects.Default);
		}
		
	}
}
