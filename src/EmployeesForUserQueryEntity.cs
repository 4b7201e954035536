namespace Tallatix.Pro.Persistence.GlobalEntities {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Tallatix EntityDesigner", "3.0")]
    public sealed class EmployeesForUserQueryEntity : global::Hmg.Core.Persistence.IQueryEntity, global::Hmg.Core.Persistence.IQueryEntityDataHandler {
        #region fields

        private IData _data;
        private global::Hmg.Core.Persistence.IEntityContext _context;

        #endregion

        #region constructors


        private EmployeesForUserQueryEntity() : this(null) {
        }

        private EmployeesForUserQueryEntity(global::Hmg.Core.Persistence.IEntityContext context) {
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

        public int ID {
            get { return _data.ID; }
        }

        public string Name {
            get { return _data.Name; }
        }

        public string Vorname {
            get { return _data.Vorname; }
        }

        public string PNummer {
            get { return _data.PNummer; }
        }

        public string Strasse {
            get { return _data.Strasse; }
        }

        public string HNr {
            get { return _data.HNr; }
        }

        public string Plz {
            get { return _data.Plz; }
        }

        public string Ort {
            get { return _data.Ort; }
        }

        #endregion

        #region methods

        public static EmployeesForUserQueryEntity LoadEntityDefault(int userId, string year, string showFreeEmployee) {
            global::Hmg.Core.Persistence.ISqlParameterCollection parameters = new global::Hmg.Core.Persistence.SqlParameterCollection();
            parameters.Add(new global::Hmg.Core.Persistence.SqlParameter(Parameters.UserId, userId));
            parameters.Add(new global::Hmg.Core.Persistence.SqlParameter(Parameters.Year, year));
            parameters.Add(new global::Hmg.Core.Persistence.SqlParameter(Parameters.ShowFreeEmployee, showFreeEmployee));
            return new global::Hmg.Core.Persistence.QueryEntityAccessor<EmployeesForUserQueryEntity>().LoadEntity(parameters, Selects.Default);
        }

        public static System.Collections.Generic.IList<EmployeesForUserQueryEntity> LoadEntitiesDefault(int userId, string year, string showFreeEmployee) {
            global::Hmg.Core.Persistence.ISqlParameterCollection parameters = new global::Hmg.Core.Persistence.SqlParameterCollection();
            parameters.Add(new global::Hmg.Core.Persistence.SqlParameter(Parameters.UserId, userId));
            parameters.Add(new global::Hmg.Core.Persistence.SqlParameter(Parameters.Year, year));
            parameters.Add(new global::Hmg.Core.Persistence.SqlParameter(Parameters.ShowFreeEmployee, showFreeEmployee));
            return new global::Hmg.Core.Persistence.QueryEntityAccessor<EmployeesForUserQueryEntity>().LoadEntities(parameters, Selects.Default);
        }

        #endregion

        #region nested fields type

        public sealed class Fields {
            #region constructors


            private Fields() {
            }

            #endregion

            #region static properties

            public static global::Hmg.Core.Persistence.IFieldInfo ID {
                get { return _iD; }
            }

            public static global::Hmg.Core.Persistence.IFieldInfo Name {
                get { return _name; }
            }

            public static global::Hmg.Core.Persistence.IFieldInfo Vorname {
                get { return _vorname; }
            }

            public static global::Hmg.Core.Persistence.IFieldInfo PNummer {
                get { return _pNummer; }
            }

            public static global::Hmg.Core.Persistence.IFieldInfo Strasse {
                get { return _strasse; }
            }

            public static global::Hmg.Core.Persistence.IFieldInfo HNr {
                get { return _hNr; }
            }

            public static global::Hmg.Core.Persistence.IFieldInfo Plz {
                get { return _plz; }
            }

            public static global::Hmg.Core.Persistence.IFieldInfo Ort {
                get { return _ort; }
            }

            public static System.Collections.Generic.IEnumerable<global::Hmg.Core.Persistence.IFieldInfo> All {
                get { return _all; }
            }

            #endregion

            #region static fields

            private static global::Hmg.Core.Persistence.IFieldInfo _iD = new global::Hmg.Core.Persistence.FieldInfo(typeof (EmployeesForUserQueryEntity), "ID");
            private static global::Hmg.Core.Persistence.IFieldInfo _name = new global::Hmg.Core.Persistence.FieldInfo(typeof (EmployeesForUserQueryEntity), "Name");
            private static global::Hmg.Core.Persistence.IFieldInfo _vorname = new global::Hmg.Core.Persistence.FieldInfo(typeof (EmployeesForUserQueryEntity), "Vorname");
            private static global::Hmg.Core.Persistence.IFieldInfo _pNummer = new global::Hmg.Core.Persistence.FieldInfo(typeof (EmployeesForUserQueryEntity), "PNummer");
            private static global::Hmg.Core.Persistence.IFieldInfo _strasse = new global::Hmg.Core.Persistence.FieldInfo(typeof (EmployeesForUserQueryEntity), "Strasse");
            private static global::Hmg.Core.Persistence.IFieldInfo _hNr = new global::Hmg.Core.Persistence.FieldInfo(typeof (EmployeesForUserQueryEntity), "HNr");
            private static global::Hmg.Core.Persistence.IFieldInfo _plz = new global::Hmg.Core.Persistence.FieldInfo(typeof (EmployeesForUserQueryEntity), "Plz");
            private static global::Hmg.Core.Persistence.IFieldInfo _ort = new global::Hmg.Core.Persistence.FieldInfo(typeof (EmployeesForUserQueryEntity), "Ort");
            private static global::Hmg.Core.Persistence.IFieldInfo[] _all = new global::Hmg.Core.Persistence.IFieldInfo[] {
                _iD, 
                _name, 
                _vorname, 
                _pNummer, 
                _strasse, 
                _hNr, 
                _plz, 
                _ort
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

            public static global::Hmg.Core.Persistence.IParameterInfo UserId {
                get { return _userId; }
            }

            public static global::Hmg.Core.Persistence.IParameterInfo Year {
                get { return _year; }
            }

            public static global::Hmg.Core.Persistence.IParameterInfo ShowFreeEmployee {
                get { return _showFreeEmployee; }
            }

            #endregion

            #region static fields

            private static global::Hmg.Core.Persistence.IParameterInfo _userId = new global::Hmg.Core.Persistence.ParameterInfo("userId");
            private static global::Hmg.Core.Persistence.IParameterInfo _year = new global::Hmg.Core.Persistence.ParameterInfo("year");
            private static global::Hmg.Core.Persistence.IParameterInfo _showFreeEmployee = new global::Hmg.Core.Persistence.ParameterInfo("showFreeEmployee");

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

            public static global::Hmg.Core.Persistence.ISelectInfo Default {
                get { return _default; }
            }

            #endregion

            #region static fields

            private static global::Hmg.Core.Persistence.ISelectInfo _default = new global::Hmg.Core.Persistence.SelectInfo("Default");

            #endregion
        }

        #endregion

        #region nested data type

        public interface IData : global::Hmg.Core.Persistence.IQueryEntityData {
            int ID {
                get;
            }

            string Name {
                get;
            }

            string Vorname {
                get;
            }

            string PNummer {
                get;
            }

            string Strasse {
                get;
            }

            string HNr {
                get;
            }

            string Plz {
                get;
            }

            string Ort {
                get;
            }
        }

        #endregion
    }
}
