using System.Collections.Generic;
using Hmg.Core.Persistence;
using System.CodeDom.Compiler;

namespace Tallatix.Pro.Persistence.GlobalEntities {
[GeneratedCode("Tallatix EntityDesigner", "3.0")]
	public sealed class UserQueryEntity : IQueryEntity, IQueryEntityDataHandler {
		private UserQueryEntity() : this(null) {}
		private UserQueryEntity(IEntityContext context) {
			this._context = context;
		}
		
		private IData _data;
		IQueryEntityData IQueryEntityDataHandler.Data { get { return _data; } set { _data = (IData)value; } }
		private IEntityContext _context;
		IEntityContext IQueryEntity.Context { get { return _context; } }
		
		
        public int Id { get { return _data.Id; } }
        public string Name { get { return _data.Name; } }
        public string Password { get { return _data.Password; } }
        public string Description { get { return _data.Description; } }
        public int? GroupId { get { return _data.GroupId; } }
        public string FullName { get { return _data.FullName; } }
        public int? Properties { get { return _data.Properties; } }
		
		/// <summary>data interface of queryEntity UserQueryEntity</summary>
		public interface IData : IQueryEntityData {
			int Id { get; }
			string Name { get; }
			string Password { get; }
			string Description { get; }
			int? GroupId { get; }
			string FullName { get; }
			int? Properties { get; }
			}
		
		/// <summary>Fields of queryEntity UserQueryEntity</summary>
		public sealed class Fields {
			private Fields() {}
			private static IFieldInfo _id = new FieldInfo(typeof(UserQueryEntity), "Id");
			public static IFieldInfo Id { get { return _id; } }
			private static IFieldInfo _name = new FieldInfo(typeof(UserQueryEntity), "Name");
			public static IFieldInfo Name { get { return _name; } }
			private static IFieldInfo _password = new FieldInfo(typeof(UserQueryEntity), "Password");
			public static IFieldInfo Password { get { return _password; } }
			private static IFieldInfo _description = new FieldInfo(typeof(UserQueryEntity), "Description");
			public static IFieldInfo Description { get { return _description; } }
			private static IFieldInfo _groupId = new FieldInfo(typeof(UserQueryEntity), "GroupId");
			public static IFieldInfo GroupId { get { return _groupId; } }
			private static IFieldInfo _fullName = new FieldInfo(typeof(UserQueryEntity), "FullName");
			public static IFieldInfo FullName { get { return _fullName; } }
			private static IFieldInfo _properties = new FieldInfo(typeof(UserQueryEntity), "Properties");
			public static IFieldInfo Properties { get { return _properties; } }
			private static IFieldInfo[] _all = new IFieldInfo[] { _id, _name, _password, _description, _groupId, _fullName, _properties };
			public static IEnumerable<IFieldInfo> All { get { return _all; } }
			}
			
		/// <summary>Selects of queryEntity UserQueryEntity</summary>
		public sealed class Selects {
			private Selects() {}
			private static ISelectInfo _allUsers = new SelectInfo("AllUsers");
			public static ISelectInfo AllUsers { get { return _allUsers; } }
			private static ISelectInfo _userByName = new SelectInfo("UserByName");
			public static ISelectInfo UserByName { get { return _userByName; } }
			private static ISelectInfo _userById = new SelectInfo("UserById");
			public static ISelectInfo UserById { get { return _userById; } }
			}
			
		/// <summary>Parameters of queryEntity UserQueryEntity</summary>
		public sealed class Parameters {
			private Parameters() {}
			private static IParameterInfo _name = new ParameterInfo("Name");
			public static IParameterInfo Name { get { return _name; } }
			private static IParameterInfo _id = new ParameterInfo("Id");
			public static IParameterInfo Id { get { return _id; } }
			}
			
		/// <summary>Wrapper to load UserQueryEntity.AllUsers-Selects of queryEntity UserQueryEntity</summary>
		public static UserQueryEntity LoadEntityAllUsers() {
			ISqlParameterCollection parameters = new SqlParameterCollection();
			return new QueryEntityAccessor<UserQueryEntity>().LoadEntity(parameters, Selects.AllUsers);
		}
		/// <summary>Wrapper to load UserQueryEntity.AllUsers-Selects of queryEntity UserQueryEntity</summary>
		public static IList<UserQueryEntity> LoadEntitiesAllUsers() {
			ISqlParameterCollection parameters = new SqlParameterCollection();
			return new QueryEntityAccessor<UserQueryEntity>().LoadEntities(parameters, Selects.AllUsers);
		}
		/// <summary>Wrapper to load UserQueryEntity.UserByName-Selects of queryEntity UserQueryEntity</summary>
		public static UserQueryEntity LoadEntityUserByName(string name) {
			ISqlParameterCollection parameters = new SqlParameterCollection();
			parameters.Add(new SqlParameter(Parameters.Name, name));
			return new QueryEntityAccessor<UserQueryEntity>().LoadEntity(parameters, Selects.UserByName);
		}
		/// <summary>Wrapper to load UserQueryEntity.UserByName-Selects of queryEntity UserQueryEntity</summary>
		public static IList<UserQueryEntity> LoadEntitiesUserByName(string name) {
			ISqlParameterCollection parameters = new SqlParameterCollection();
			parameters.Add(new SqlParameter(Parameters.Name, name));
			return new QueryEntityAccessor<UserQueryEntity>().LoadEntities(parameters, Selects.UserByName);
		}
		/// <summary>Wrapper to load UserQueryEntity.UserById-Selects of queryEntity UserQueryEntity</summary>
		public static UserQueryEntity LoadEntityUserById(int id) {
			ISqlParameterCollection parameters = new SqlParameterCollection();
			parameters.Add(new SqlParameter(Parameters.Id, id));
			return new QueryEntityAccessor<UserQueryEntity>().LoadEntity(parameters, Selects.UserById);
		}
		/// <summary>Wrapper to load UserQueryEntity.UserById-Selects of queryEntity UserQueryEntity</summary>
		public static IList<UserQueryEntity> LoadEntitiesUserById(int id) {
			ISqlParameterCollection parameters = new SqlParameterCollection();
			parameters.Add(new SqlParameter(Parameters.Id, id));
			return new QueryEntityAccessor<UserQueryEntity>().LoadEntities(parameters, Selects.UserById);
		}
		
	}
}
