// Stand-in for Castle.ActiveRecord (not served on any registry here): configuration and exception types.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Castle.ActiveRecord.Framework
{
    public interface IConfigurationSource
    {
        /// <summary>The NHibernate properties given for a root type, or null.</summary>
        IDictionary GetConfiguration(Type type);
    }

    [Serializable]
    public class ActiveRecordException : Exception
    {
        public ActiveRecordException(string message, Exception innerException) : base(message, innerException) { }
    }

    [Serializable]
    public class ValidationException : ActiveRecordException
    {
        public ValidationException(string message, string[] errorMessages) : base(message, null)
        {
            ValidationErrorMessages = errorMessages;
        }

        public string[] ValidationErrorMessages { get; private set; }
    }
}

namespace Castle.ActiveRecord.Framework.Config
{
    public class InPlaceConfigurationSource : IConfigurationSource
    {
        readonly Dictionary<Type, IDictionary> configurations = new Dictionary<Type, IDictionary>();

        public void Add(Type type, IDictionary properties)
        {
            configurations[type] = properties;
        }

        public IDictionary GetConfiguration(Type type)
        {
            IDictionary properties;
            return configurations.TryGetValue(type, out properties) ? properties : null;
        }
    }
}
