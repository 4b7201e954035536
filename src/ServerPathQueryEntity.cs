using System.Collections.Generic;
using Hmg.Core.Persistence;
using System.CodeDom.Compiler;

namespace Tallatix.Pro.Persistence.GlobalEntities {
[GeneratedCode("Tallatix EntityDesigner", "3.0")]
	public sealed class ServerPathQueryEntity : IQueryEntity, IQueryEntityDataHandler {
		private ServerPathQueryEntity() : this(null) {}
		private ServerPathQueryEntity(IEntityContext context) {
			this._context = context;
		}
		
		private IData _data;
		IQueryEntityData IQueryEntityDataHandler.Data { get { return _data; } set { _data = (IData)value; } }
		private IEntityContext _context;
		IEntityContext IQueryEntity.Context { get { return _context; } }
		
		
        public string ServerPath { get { return _data.ServerPath; } }
		
		/// <summary>data interface of queryEntity ServerPathQueryEntity</summary>
		public interface IData : IQueryEntityData {
			string ServerPath { get; }
			}
		
		/// <summary>Fields of queryEntity ServerPathQueryEntity</summary>
		public sealed class Fields {
			private Fields() {}
			private static IFieldInfo _serverPath = new FieldInfo(typeof(ServerPathQueryEntity), "ServerPath");
			public static IFieldInfo ServerPath { get { return _serverPath; } }
			private static IFieldInfo[] _all = new IFieldInfo[] { _serverPath };
			public static IEnumerable<IFieldInfo> All { get { return _all; } }
			}
			
		/// <summary>Selects of queryEntity ServerPathQueryEntity</summary>
		public sealed class Selects {
			private Selects() {}
			private static ISelectInfo _default = new SelectInfo("Default");
			public static ISelectInfo Default { get { return _default; } }
			}
			
		/// <summary>Parameters of queryEntity ServerPathQueryEntity</summary>
		public sealed class Parameters {
			private Parameters() {}
			}
			
		/// <summary>Wrapper to load ServerPathQueryEntity.Default-Selects of queryEntity ServerPathQueryEntity</summary>
		public static ServerPathQueryEntity LoadEntityDefault() {
			ISqlParameterCollection parameters = new SqlParameterCollection();
			return new QueryEntityAccessor<ServerPathQueryEntity>().LoadEntity(parameters, Selects.Default);
		}
		/// <summary>Wrapper to load ServerPathQueryEntity.Default-Selects of queryEntity ServerPathQueryEntity</summary>
		public static IList<ServerPathQueryEntity> LoadEntitiesDefault() {
			ISqlParameterCollection parameters = new SqlParameterCollection();
			return new QueryEntityAccessor<ServerPathQueryEntity>().LoadEntities(parameters, Selects.Default);
		}
		
	}
}
