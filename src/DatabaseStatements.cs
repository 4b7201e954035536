namespace Tallatix.Pro.Persistence.GlobalEntities {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Tallatix EntityDesigner", "3.0")]
    public sealed class DatabaseStatements : global::Hmg.Core.Persistence.IAction {
        #region constructors

        private DatabaseStatements() {
        }

        #endregion

        #region methods

        public static int StartDatabase(string dbfile, string dbname, string autostop) {
            global::Hmg.Core.Persistence.ISqlParameterCollection parameters = new global::Hmg.Core.Persistence.SqlParameterCollection();
            parameters.Add(new global::Hmg.Core.Persistence.SqlParameter(Parameters.Dbfile, dbfile));
            parameters.Add(new global::Hmg.Core.Persistence.SqlParameter(Parameters.Dbname, dbname));
            parameters.Add(new global::Hmg.Core.Persistence.SqlParameter(Parameters.Autostop, autostop));
            return new global::Hmg.Core.Persistence.ActionAccessor<DatabaseStatements>().Execute(Commands.StartDatabase, parameters);
        }

        #endregion

        #region nested parameters type

        public sealed class Parameters {
            #region constructors


            private Parameters() {
            }

            #endregion

            #region static properties

            public static global::Hmg.Core.Persistence.IParameterInfo Dbfile {
                get { return _dbfile; }
            }

            public static global::Hmg.Core.Persistence.IParameterInfo Dbname {
                get { return _dbname; }
            }

            public static global::Hmg.Core.Persistence.IParameterInfo Autostop {
                get { return _autostop; }
            }

            #endregion

            #region static fields

            private static global::Hmg.Core.Persistence.IParameterInfo _dbfile = new global::Hmg.Core.Persistence.ParameterInfo("dbfile");
            private static global::Hmg.Core.Persistence.IParameterInfo _dbname = new global::Hmg.Core.Persistence.ParameterInfo("dbname");
            private static global::Hmg.Core.Persistence.IParameterInfo _autostop = new global::Hmg.Core.Persistence.ParameterInfo("autostop");

            #endregion
        }

        #endregion

        #region nested commands type

        public sealed class Commands {
            #region constructors


            private Commands() {
            }

            #endregion

            #region static properties

            public static global::Hmg.Core.Persistence.ICommandInfo StartDatabase {
                get { return _startDatabase; }
            }

            #endregion

            #region static fields

            private static global::Hmg.Core.Persistence.ICommandInfo _startDatabase = new global::Hmg.Core.Persistence.CommandInfo("StartDatabase");

            #endregion
        }

        #endregion

        #region nested stored procedures type

        public sealed class StoredProcedures {
            #region constructors


            private StoredProcedures() {
            }

            #endregion
        }

        #endregion
    }
}
