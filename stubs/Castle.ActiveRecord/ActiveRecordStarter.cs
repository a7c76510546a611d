// Stand-in for Castle.ActiveRecord (not served on any registry here). Initialize maps every
// [ActiveRecord] class of an assembly to NHibernate and builds the session factory.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Security;
using System.Text;
using Castle.ActiveRecord.Framework;
using NHibernate;
using NHCfg = NHibernate.Cfg;

namespace Castle.ActiveRecord
{
    public static class ActiveRecordStarter
    {
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
        static ISessionFactory sessionFactory;

        public static void Initialize(Assembly assembly, IConfigurationSource source)
        {
            NHCfg.Configuration configuration = new NHCfg.Configuration();
            IDictionary properties = source.GetConfiguration(typeof(ActiveRecordBase));
            foreach (DictionaryEntry entry in properties)
            {
                string key = entry.Key.ToString();
                if (key.StartsWith("hibernate."))
                    key = key.Substring("hibernate.".Length);
                configuration.SetProperty(key, Convert.ToString(entry.Value));
            }
            // Building the factory must not open a connection: local mode has none.
            configuration.SetProperty(NHCfg.Environment.Hbm2ddlKeyWords, "none");

            foreach (Type type in assembly.GetTypes().Where(t => t.IsDefined(typeof(ActiveRecordAttribute), false)))
            {
                configuration.AddXmlString(GetMapping(type));
            }
            sessionFactory = configuration.BuildSessionFactory();
        }

        internal static ISession OpenSession(IInterceptor interceptor)
        {
            if (sessionFactory == null)
                throw new ActiveRecordException("ActiveRecordStarter.Initialize has not been called.", null);
            return sessionFactory.WithOptions().Interceptor(interceptor).OpenSession();
        }

        /// <summary>Gives an object its unsaved identifier (0) back.</summary>
        internal static void ResetIdentifier(object entity)
        {
            sessionFactory.GetClassMetadata(entity.GetType()).SetIdentifier(entity, 0);
        }

        /// <summary>The hbm.xml mapping of one [ActiveRecord] class, its members in declaration order.</summary>
        static string GetMapping(Type type)
        {
            ActiveRecordAttribute record = (ActiveRecordAttribute)type.GetCustomAttributes(typeof(ActiveRecordAttribute), false)[0];
            StringBuilder xml = new StringBuilder();
            xml.Append("<hibernate-mapping xmlns=\"urn:nhibernate-mapping-2.2\">");
            xml.AppendFormat("<class name=\"{0}\" table=\"{1}\" lazy=\"false\">", Escape(type.AssemblyQualifiedName), record.Table);
            AppendMembers(xml, type, "");
            xml.Append("</class></hibernate-mapping>");
            return xml.ToString();
        }

        static void AppendMembers(StringBuilder xml, Type type, string columnPrefix)
        {
            foreach (MemberInfo member in GetMappedMembers(type))
            {
                string access = member is FieldInfo ? " access=\"field\"" : "";
                Type memberType = member is FieldInfo ? ((FieldInfo)member).FieldType : ((PropertyInfo)member).PropertyType;
                object attribute = member.GetCustomAttributes(false).First(IsMappingAttribute);

                if (attribute is PrimaryKeyAttribute)
                {
                    // Every primary key maps to column Id with an identity generator here,
                    // whatever the attribute sets; in Castle ActiveRecord the attribute's column
                    // and generator type apply.
                    xml.AppendFormat("<id name=\"{0}\" column=\"Id\"{1}><generator class=\"identity\" /></id>", member.Name, access);
                }
                else if (attribute is PropertyAttribute)
                {
                    string column = ((PropertyAttribute)attribute).Column ?? member.Name;
                    xml.AppendFormat("<property name=\"{0}\" column=\"{1}{2}\"{3} />", member.Name, columnPrefix, column, access);
                }
                else if (attribute is NestedAttribute)
                {
                    xml.AppendFormat("<component name=\"{0}\" class=\"{1}\"{2}>", member.Name, Escape(memberType.AssemblyQualifiedName), access);
                    AppendMembers(xml, memberType, ((NestedAttribute)attribute).ColumnPrefix);
                    xml.Append("</component>");
                }
                else if (attribute is BelongsToAttribute)
                {
                    // A BelongsTo without Column writes an empty column name here, while Castle
                    // ActiveRecord falls back to the member name.
                    xml.AppendFormat("<many-to-one name=\"{0}\" class=\"{1}\" column=\"{2}\"{3} />", member.Name,
                        Escape(memberType.AssemblyQualifiedName), ((BelongsToAttribute)attribute).Column, access);
                }
                else if (attribute is HasManyAttribute)
                {
                    HasManyAttribute hasMany = (HasManyAttribute)attribute;
                    // This stub always cascades all-delete-orphan, while Castle ActiveRecord takes
                    // the cascade from the attribute and applies none by default.
                    xml.AppendFormat("<bag name=\"{0}\"{1} inverse=\"{2}\" cascade=\"all-delete-orphan\" lazy=\"false\">" +
                        "<key column=\"{3}\" /><one-to-many class=\"{4}\" /></bag>", member.Name, access,
                        hasMany.Inverse ? "true" : "false", hasMany.ColumnKey, Escape(hasMany.MapType.AssemblyQualifiedName));
                }
            }
        }

        static IEnumerable<MemberInfo> GetMappedMembers(Type type)
        {
            List<MemberInfo> members = new List<MemberInfo>();
            for (Type t = type; t != null && t != typeof(object); t = t.BaseType)
            {
                members.AddRange(t.GetFields(Members).Cast<MemberInfo>().Concat(t.GetProperties(Members))
                    .Where(m => m.GetCustomAttributes(false).Any(IsMappingAttribute))
                    .OrderBy(m => m.MetadataToken));
            }
            return members;
        }

        static bool IsMappingAttribute(object attribute)
        {
            return attribute.GetType().Namespace == typeof(ActiveRecordAttribute).Namespace && !(attribute is ValidateNonEmptyAttribute);
        }

        static string Escape(string text)
        {
            return SecurityElement.Escape(text);
        }
    }
}
