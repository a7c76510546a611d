// Stand-in for Castle.ActiveRecord (not served on any registry here): the record base classes.
// Each call opens an NHibernate session, does the work and flushes; NHibernate's exceptions come
// out as ActiveRecordException with the original as InnerException.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using Castle.ActiveRecord.Framework;
using NHibernate;

namespace Castle.ActiveRecord
{
    [Serializable]
    public abstract class ActiveRecordBase
    {
        /// <summary>
        /// Runs the work in a session and a transaction. When it fails, the transaction is rolled
        /// back and the objects it inserted get their unsaved identifier back, so that a later save
        /// inserts them again.
        /// </summary>
        protected static void Execute(Action<ISession> work, string what)
        {
            InsertedEntities inserted = new InsertedEntities();
            try
            {
                using (ISession session = ActiveRecordStarter.OpenSession(inserted))
                using (ITransaction transaction = session.BeginTransaction())
                {
                    try
                    {
                        work(session);
                        session.Flush();
                        transaction.Commit();
                    }
                    catch
                    {
                        transaction.Rollback();
                        foreach (object entity in inserted.Entities)
                            ActiveRecordStarter.ResetIdentifier(entity);
                        throw;
                    }
                }
            }
            catch (ActiveRecordException)
            {
                throw;
            }
            catch (Exception e)
            {
                // NHibernate reports a reference to an unsaved object as a TransientObjectException,
                // which it may wrap (e.g. in a PropertyValueException while building the insert).
                Exception original = e;
                for (Exception inner = e; inner != null; inner = inner.InnerException)
                {
                    if (inner is TransientObjectException)
                        original = inner;
                }
                throw new ActiveRecordException("Could not " + what + ": " + original.Message, original);
            }
        }

        /// <summary>Notes each object that a session inserts.</summary>
        internal class InsertedEntities : EmptyInterceptor
        {
            public readonly List<object> Entities = new List<object>();

            public override bool OnSave(object entity, object id, object[] state, string[] propertyNames, NHibernate.Type.IType[] types)
            {
                Entities.Add(entity);
                return false;
            }
        }
    }

    [Serializable]
    public abstract class ActiveRecordBase<T> : ActiveRecordBase where T : class
    {
        public virtual void Save()
        {
            Execute(session => session.SaveOrUpdate(this), "save " + typeof(T).Name);
        }

        public virtual void Delete()
        {
            Execute(session => session.Delete(this), "delete " + typeof(T).Name);
        }

        public virtual void Refresh()
        {
            Execute(session => session.Refresh(this), "refresh " + typeof(T).Name);
        }

        public static T[] FindAll()
        {
            T[] found = null;
            Execute(session => found = session.CreateCriteria(typeof(T)).List<T>().ToArray(), "find " + typeof(T).Name);
            return found;
        }
    }

    /// <summary>
    /// Checks the [ValidateNonEmpty] rules before saving, and reports them per property through
    /// IDataErrorInfo.
    /// </summary>
    [Serializable]
    public abstract class ActiveRecordValidationBase<T> : ActiveRecordBase<T>, IDataErrorInfo where T : class
    {
        public virtual bool IsValid()
        {
            return ValidationErrorMessages.Length == 0;
        }

        public virtual string[] ValidationErrorMessages
        {
            get
            {
                return GetType().GetProperties().Select(GetError).Where(e => e.Length > 0).ToArray();
            }
        }

        public override void Save()
        {
            if (!IsValid())
                throw new ValidationException("Can't save or update as there is one (or more) field that has not passed the validation test", ValidationErrorMessages);
            base.Save();
        }

        string GetError(PropertyInfo property)
        {
            foreach (ValidateNonEmptyAttribute rule in property.GetCustomAttributes(typeof(ValidateNonEmptyAttribute), true))
            {
                if (string.IsNullOrEmpty(Convert.ToString(property.GetValue(this, null))))
                    return rule.ErrorMessage;
            }
            return string.Empty;
        }

        string IDataErrorInfo.Error
        {
            get { return string.Empty; }
        }

        string IDataErrorInfo.this[string columnName]
        {
            get
            {
                PropertyInfo property = GetType().GetProperty(columnName);
                return property == null ? string.Empty : GetError(property);
            }
        }
    }
}
