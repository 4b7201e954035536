namespace Tallatix.Pro.Persistence.GlobalEntities {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Tallatix EntityDesigner", "3.0")]
    public sealed class DatabaseNameFromIdQueryEntity : global::Hmg.Core.Persistence.IQueryEntity, global::Hmg.Core.Persistence.IQueryEntityDataHandler {
        #region fields

        private IData _data;
        private global::Hmg.Core.Persistence.IEntityContext _context;

        #endregion

        #region constructors


        private DatabaseNameFromIdQueryEntity() : this(null) {
        }

        private DatabaseNameFromIdQueryEntity(global::Hmg.Core.Persistence.IEntityContext context) {
            _context = context;
        }

        #endregion

        #region properties

        global::Hmg.Core.Persistence.IQueryEntityData global::Hmg.Core.Persistence.IQueryEntityDataHandler.Data {
            get { return _data; }
            set { _data = (IData) value; }
        }

        global::Hmg.Core.Persistence.IEntityContext global::Hmg.Core.Persistence.IQueryEntity.Context {
            get { return _context; }
        }

        public string Name {
            get { return _data.Name; }
        }

        #endregion

        #region methods

        public static DatabaseNameFromIdQueryEntity LoadEntityGetNameFromId(string dbid) {
            global::Hmg.Core.Persistence.ISqlParameterCollection parameters = new global::Hmg.Core.Persistence.SqlParameterCollection();
            parameters.Add(new global::Hmg.Core.Persistence.SqlParameter(Parameters.Dbid, dbid));
            return new global::Hmg.Core.Persistence.QueryEntityAccessor<DatabaseNameFromIdQueryEntity>().LoadEntity(parameters, Selects.GetNameFromId);
        }

        public static System.Collections.Generic.IList<DatabaseNameFromIdQueryEntity> LoadEntitiesGetNameFromId(string dbid) {
            global::Hmg.Core.Persistence.ISqlParameterCollection parameters = new global::Hmg.Core.Persistence.SqlParameterCollection();
            parameters.Add(new global::Hmg.Core.Persistence.SqlParameter(Parameters.Dbid, dbid));
            return new global::Hmg.Core.Persistence.QueryEntityAccessor<DatabaseNameFromIdQueryEntity>().LoadEntities(parameters, Selects.GetNameFromId);
        }

        #endregion

        #region nested fields type

        public sealed class Fields {
            #region constructors


            private Fields() {
            }

            #endregion

            #region static properties

            public static global::Hmg.Core.Persistence.IFieldInfo Name {
                get { return _name; }
            }

            public static System.Collections.Generic.IEnumerable<global::Hmg.Core.Persistence.IFieldInfo> All {
                get { return _all; }
            }

            #endregion

            #region static fields

            private static global::Hmg.Core.Persistence.IFieldInfo _name = new global::Hmg.Core.Persistence.FieldInfo(typeof (DatabaseNameFromIdQueryEntity), "Name");
            private static global::Hmg.Core.Persistence.IFieldInfo[] _all = new global::Hmg.Core.Persistence.IFieldInfo[] {
                _name
            };

            #endregion
        }

        #endregion

        #region nested parameters type

        public sealed class Parameters {
            #region constructors


            private Parameters() {
            }

            #endregion

            #region static properties

            public static global::Hmg.Core.Persistence.IParameterInfo Dbid {
                get { return _dbid; }
            }

            #endregion

            #region static fields

            private static global::Hmg.Core.Persistence.IParameterInfo _dbid = new global::Hmg.Core.Persistence.ParameterInfo("dbid");

            #endregion
        }

        #endregion

        #region nested selects type

        public sealed class Selects {
            #region constructors


            private Selects() {
            }

            #endregion

            #region static properties

            public static global::Hmg.Core.Persistence.ISelectInfo GetNameFromId {
                get { return _getNameFromId; }
            }

            #endregion

            #region static fields

            private static global::Hmg.Core.Persistence.ISelectInfo _getNameFromId = new global::Hmg.Core.Persistence.SelectInfo("GetNameFromId");

            #endregion
        }

        #endregion

        #region nested data type

        public interface IData : global::Hmg.Core.Persistence.IQueryEntityData {
            string Name {
                get;
            }
        }

        #endregion
    }
}
