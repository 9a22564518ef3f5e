// Replacement of Realm (not served here): the objects are kept in a JSON file in the device's
// files folder, so that a second start finds them. [PrimaryKey] replaces, [Ignored] is not
// stored, and a get-only IList property gets its list, as Realm's weaver gives it on Android.
// Only the members that the app's LoginData calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;

namespace Realms
{
    [AttributeUsage(AttributeTargets.All)]
    public sealed class PreserveAttribute : Attribute
    {
        public bool AllMembers;
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class PrimaryKeyAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class IgnoredAttribute : Attribute
    {
    }

    public class RealmObject
    {
        protected RealmObject()
        {
            foreach (var property in GetType().GetProperties().Where(p => !p.CanWrite && p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(IList<>)))
                GetType().GetField("<" + property.Name + ">k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic)
                    ?.SetValue(this, Activator.CreateInstance(typeof(List<>).MakeGenericType(property.PropertyType.GetGenericArguments())));
        }
    }

    public class Realm
    {
        static readonly object file = new object();
        static readonly JsonSerializer serializer = JsonSerializer.Create(new JsonSerializerSettings { ContractResolver = new StoredMembers() });
        readonly string path;
        readonly Dictionary<Type, IList> tables = new Dictionary<Type, IList>();
        JObject stored;

        Realm(string path)
        {
            this.path = path;
            stored = Load();
        }

        public static Realm GetInstance()
        {
            return new Realm(Path.Combine(Android.App.Application.Context.FilesDir.AbsolutePath, "default.realm"));
        }

        JObject Load()
        {
            lock (file)
                return File.Exists(path) ? JObject.Parse(File.ReadAllText(path)) : new JObject();
        }

        List<T> Table<T>()
        {
            if (!tables.TryGetValue(typeof(T), out var table))
                tables[typeof(T)] = table = stored[typeof(T).FullName]?.ToObject<List<T>>(serializer) ?? new List<T>();
            return (List<T>)table;
        }

        static PropertyInfo PrimaryKey(Type type)
        {
            return type.GetProperties().FirstOrDefault(p => p.IsDefined(typeof(PrimaryKeyAttribute)));
        }

        public IQueryable<T> All<T>() where T : RealmObject
        {
            return Table<T>().AsQueryable();
        }

        public T Find<T>(string primaryKey) where T : RealmObject
        {
            var key = PrimaryKey(typeof(T));
            return Table<T>().FirstOrDefault(o => Equals(key.GetValue(o), primaryKey));
        }

        /// <summary>
        /// Unlike Realm, this stub ignores update and needs no Write around it: an object whose
        /// primary key is already stored always replaces the old one, where Realm throws for a
        /// duplicate key when update is false and throws outside a write transaction.
        /// </summary>
        public T Add<T>(T obj, bool update = false) where T : RealmObject
        {
            var key = PrimaryKey(typeof(T));
            if (key != null)
                Table<T>().RemoveAll(o => Equals(key.GetValue(o), key.GetValue(obj)));
            Table<T>().Add(obj);
            return obj;
        }

        public void Remove(RealmObject obj)
        {
            tables[obj.GetType()].Remove(obj);
        }

        public void RemoveAll<T>() where T : RealmObject
        {
            Table<T>().Clear();
        }

        /// <summary>
        /// Runs the changes, then stores the tables that this instance has read over the file as
        /// it is now.
        /// </summary>
        public void Write(Action action)
        {
            lock (file)
            {
                // If the action throws, the changes it made to the tables stay in memory and reach
                // the file at a later Write, where Realm rolls them back.
                action();
                stored = Load();
                foreach (var table in tables)
                    stored[table.Key.FullName] = JArray.FromObject(table.Value, serializer);
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                File.WriteAllText(path, stored.ToString());
            }
        }

        class StoredMembers : DefaultContractResolver
        {
            protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
            {
                var property = base.CreateProperty(member, memberSerialization);
                property.Ignored |= member.IsDefined(typeof(IgnoredAttribute));
                return property;
            }
        }
    }
}
