namespace Tallatix.Pro.Persistence.GlobalEntities {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Tallatix EntityDesigner", "3.0")]
    public sealed class KeyGeneratorActions : global::Hmg.Core.Persistence.IAction {
        #region constructors

        private KeyGeneratorActions() {
        }

        #endregion

        #region methods

        public static int GetId(string pTabellename, string pPKeyName) {
            global::Hmg.Core.Persistence.ISqlParameterCollection parameters = new global::Hmg.Core.Persistence.SqlParameterCollection();
            parameters.Add(new global::Hmg.Core.Persistence.SqlParameter(Parameters.PTabellename, pTabellename));
            parameters.Add(new global::Hmg.Core.Persistence.SqlParameter(Parameters.PPKeyName, pPKeyName));
            new global::Hmg.Core.Persistence.ActionAccessor<KeyGeneratorActions>().Execute(StoredProcedures.GetId, parameters);
            return (int) parameters[Parameters.ReturnValue].Value;
        }

        #endregion

        #region nested parameters type

        public sealed class Parameters {
            #region constructors


            private Parameters() {
            }

            #endregion

            #region static properties

            public static global::Hmg.Core.Persistence.IParameterInfo ReturnValue {
                get { return _returnValue; }
            }

            public static global::Hmg.Core.Persistence.IParameterInfo PTabellename {
                get { return _pTabellename; }
            }

            public static global::Hmg.Core.Persistence.IParameterInfo PPKeyName {
                get { return _pPKeyName; }
            }

            #endregion

            #region static fields

            private static global::Hmg.Core.Persistence.IParameterInfo _returnValue = new global::Hmg.Core.Persistence.ParameterInfo("ReturnValue");
            private static global::Hmg.Core.Persistence.IParameterInfo _pTabellename = new global::Hmg.Core.Persistence.ParameterInfo("PTabellename");
            private static global::Hmg.Core.Persistence.IParameterInfo _pPKeyName = new global::Hmg.Core.Persistence.ParameterInfo("PPKeyName");

            #endregion
        }

        #endregion

        #region nested commands type

        public sealed class Commands {
            #region constructors


            private Commands() {
            }

            #endregion
        }

        #endregion

        #region nested stored procedures type

        public sealed class StoredProcedures {
            #region constructors


            private StoredProcedures() {
            }

            #endregion

            #region static properties

            public static global::Hmg.Core.Persistence.IStoredProcedureInfo GetId {
                get { return _getId; }
            }

            #endregion

            #region static fields

            private static global::Hmg.Core.Persistence.IStoredProcedureInfo _getId = new global::Hmg.Core.Persistence.StoredProcedureInfo("GetId");

            #endregion
        }

        #endregion
    }
}
