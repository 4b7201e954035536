namespace Tallatix.Pro.Persistence.GlobalEntities {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Tallatix EntityDesigner", "3.0")]
    public sealed class GlobalLock : global::Hmg.Core.Persistence.IAction {
        #region constructors

        private GlobalLock() {
        }

        #endregion

        #region methods

        public static int Create(int foreignId, string foreignStr, int lockType, int lockReason, string fromUser, string text) {
            global::Hmg.Core.Persistence.ISqlParameterCollection parameters = new global::Hmg.Core.Persistence.SqlParameterCollection();
            parameters.Add(new global::Hmg.Core.Persistence.SqlParameter(Parameters.ForeignId, foreignId));
            parameters.Add(new global::Hmg.Core.Persistence.SqlParameter(Parameters.ForeignStr, foreignStr));
            parameters.Add(new global::Hmg.Core.Persistence.SqlParameter(Parameters.LockType, lockType));
            parameters.Add(new global::Hmg.Core.Persistence.SqlParameter(Parameters.LockReason, lockReason));
            parameters.Add(new global::Hmg.Core.Persistence.SqlParameter(Parameters.FromUser, fromUser));
            parameters.Add(new global::Hmg.Core.Persistence.SqlParameter(Parameters.Text, text));
            return new global::Hmg.Core.Persistence.ActionAccessor<GlobalLock>().Execute(Commands.Create, parameters);
        }

        public static int Disable(int lockId) {
            global::Hmg.Core.Persistence.ISqlParameterCollection parameters = new global::Hmg.Core.Persistence.SqlParameterCollection();
            parameters.Add(new global::Hmg.Core.Persistence.SqlParameter(Parameters.LockId, lockId));
            return new global::Hmg.Core.Persistence.ActionAccessor<GlobalLock>().Execute(Commands.Disable, parameters);
        }

        #endregion

        #region nested parameters type

        public sealed class Parameters {
            #region constructors


            private Parameters() {
            }

            #endregion

            #region static properties

            public static global::Hmg.Core.Persistence.IParameterInfo ForeignId {
                get { return _foreignId; }
            }

            public static global::Hmg.Core.Persistence.IParameterInfo ForeignStr {
                get { return _foreignStr; }
            }

            public static global::Hmg.Core.Persistence.IParameterInfo LockType {
                get { return _lockType; }
            }

            public static global::Hmg.Core.Persistence.IParameterInfo LockReason {
                get { return _lockReason; }
            }

            public static global::Hmg.Core.Persistence.IParameterInfo FromUser {
                get { return _fromUser; }
            }

            public static global::Hmg.Core.Persistence.IParameterInfo Text {
                get { return _text; }
            }

            public static global::Hmg.Core.Persistence.IParameterInfo LockId {
                get { return _lockId; }
            }

            #endregion

            #region static fields

            private static global::Hmg.Core.Persistence.IParameterInfo _foreignId = new global::Hmg.Core.Persistence.ParameterInfo("foreignId");
            private static global::Hmg.Core.Persistence.IParameterInfo _foreignStr = new global::Hmg.Core.Persistence.ParameterInfo("foreignStr");
            private static global::Hmg.Core.Persistence.IParameterInfo _lockType = new global::Hmg.Core.Persistence.ParameterInfo("lockType");
            private static global::Hmg.Core.Persistence.IParameterInfo _lockReason = new global::Hmg.Core.Persistence.ParameterInfo("lockReason");
            private static global::Hmg.Core.Persistence.IParameterInfo _fromUser = new global::Hmg.Core.Persistence.ParameterInfo("fromUser");
            private static global::Hmg.Core.Persistence.IParameterInfo _text = new global::Hmg.Core.Persistence.ParameterInfo("text");
            private static global::Hmg.Core.Persistence.IParameterInfo _lockId = new global::Hmg.Core.Persistence.ParameterInfo("lockId");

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

            public static global::Hmg.Core.Persistence.ICommandInfo Create {
                get { return _create; }
            }

            public static global::Hmg.Core.Persistence.ICommandInfo Disable {
                get { return _disable; }
            }

            #endregion

            #region static fields

            private static global::Hmg.Core.Persistence.ICommandInfo _create = new global::Hmg.Core.Persistence.CommandInfo("Create");
            private static global::Hmg.Core.Persistence.ICommandInfo _disable = new global::Hmg.Core.Persistence.CommandInfo("Disable");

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
