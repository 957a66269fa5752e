// Stand-in for Realm (not served): a file database of RealmObject classes kept in a LiteDB file.
// Objects read through a Realm are tracked, so changes made to them inside a write transaction
// (or a migration) are stored on commit, as Realm's live objects are. The property marked
// [PrimaryKey] is the document id; the schema version is kept as the file's user version and an
// older file runs the configuration's migration callback when opened.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using LiteDB;
using Realms.Exceptions;

namespace Realms
{
    public class RealmObject
    {
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class PreserveAttribute : Attribute
    {
        public bool AllMembers { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class PrimaryKeyAttribute : Attribute
    {
    }

    public class RealmConfiguration
    {
        public delegate void MigrationCallbackDelegate(Migration migration, ulong oldSchemaVersion);

        public RealmConfiguration(string databasePath)
        {
            DatabasePath = databasePath;
        }

        public string DatabasePath { get; }

        public ulong SchemaVersion { get; set; }

        public MigrationCallbackDelegate MigrationCallback { get; set; }
    }

    public class Migration
    {
        internal Migration(Realm oldRealm, Realm newRealm)
        {
            OldRealm = oldRealm;
            NewRealm = newRealm;
        }

        public Realm OldRealm { get; }

        public Realm NewRealm { get; }
    }

    public class Transaction : IDisposable
    {
        private readonly Realm realm;
        private bool done;

        internal Transaction(Realm realm)
        {
            this.realm = realm;
        }

        public void Commit()
        {
            realm.SaveTracked();
            realm.Database.Commit();
            done = true;
        }

        public void Rollback()
        {
            realm.Database.Rollback();
            done = true;
        }

        public void Dispose()
        {
            if (!done)
            {
                Rollback();
            }
        }
    }

    public class Realm : IDisposable
    {
        private readonly Dictionary<Type, List<RealmObject>> tracked = new Dictionary<Type, List<RealmObject>>();

        private Realm(LiteDatabase database)
        {
            Database = database;
        }

        internal LiteDatabase Database { get; }

        public static Realm GetInstance(RealmConfiguration configuration)
        {
            LiteDatabase database;
            try
            {
                var mapper = new BsonMapper();
                mapper.RegisterType<DateTimeOffset>(value => new BsonValue(value.UtcTicks), bson => new DateTimeOffset(bson.AsInt64, TimeSpan.Zero));
                mapper.ResolveMember = (type, member, memberMapper) =>
                {
                    if (member.IsDefined(typeof(PrimaryKeyAttribute), true))
                    {
                        memberMapper.FieldName = "_id";
                    }
                };
                database = new LiteDatabase(new ConnectionString { Filename = configuration.DatabasePath, Connection = ConnectionType.Shared }, mapper);
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                throw new RealmFileAccessErrorException(ex.Message);
            }
            catch (LiteException ex)
            {
                throw new RealmException(ex.Message);
            }

            var realm = new Realm(database);
            ulong storedVersion = (ulong)database.UserVersion;
            if (storedVersion > configuration.SchemaVersion)
            {
                realm.Dispose();
                throw new RealmException($"Provided schema version {configuration.SchemaVersion} is less than last set version {storedVersion}.");
            }

            if (storedVersion < configuration.SchemaVersion)
            {
                if (storedVersion > 0 || database.GetCollectionNames().Any())
                {
                    using (var transaction = realm.BeginWrite())
                    {
                        // Both properties of this Migration hold the same realm, so OldRealm
                        // already reads through the new schema. In Realm, OldRealm gives the data
                        // as the old schema stored it, read through dynamic objects.
                        configuration.MigrationCallback?.Invoke(new Migration(realm, realm), storedVersion);
                        transaction.Commit();
                    }
                }

                database.UserVersion = (int)configuration.SchemaVersion;
            }

            return realm;
        }

        public static Task<Realm> GetInstanceAsync(RealmConfiguration configuration)
        {
            return Task.Run(() => GetInstance(configuration));
        }

        public Transaction BeginWrite()
        {
            Database.BeginTrans();
            return new Transaction(this);
        }

        public void Write(Action action)
        {
            using (var transaction = BeginWrite())
            {
                action();
                transaction.Commit();
            }
        }

        /// <summary>
        /// The objects are read into a list once, so objects added or removed afterwards never show
        /// in the returned query. Realm's All gives a live query whose results follow the file.
        /// </summary>
        public IQueryable<T> All<T>() where T : RealmObject
        {
            var items = Database.GetCollection<T>(typeof(T).Name).FindAll().ToList();
            Tracked(typeof(T)).AddRange(items);
            return items.AsQueryable();
        }

        public T Find<T>(long? primaryKey) where T : RealmObject
        {
            var item = Database.GetCollection<T>(typeof(T).Name).FindById(new BsonValue(primaryKey));
            if (item != null)
            {
                Tracked(typeof(T)).Add(item);
            }
            return item;
        }

        /// <summary>
        /// No open write transaction is required here, and neither Add nor Remove checks for one.
        /// Realm throws when either is called outside a write.
        /// </summary>
        public T Add<T>(T item, bool update = false) where T : RealmObject
        {
            var collection = Database.GetCollection<T>(typeof(T).Name);
            if (update)
            {
                collection.Upsert(item);
            }
            else
            {
                collection.Insert(item);
            }
            Tracked(typeof(T)).Add(item);
            return item;
        }

        public void Remove(RealmObject item)
        {
            var collection = Database.GetCollection(item.GetType().Name);
            collection.Delete(Database.Mapper.ToDocument(item.GetType(), item)["_id"]);
            Tracked(item.GetType()).RemoveAll(tracked => ReferenceEquals(tracked, item));
        }

        public void RemoveRange<T>(IQueryable<T> items) where T : RealmObject
        {
            foreach (var item in items.ToList())
            {
                Remove(item);
            }
        }

        internal void SaveTracked()
        {
            foreach (var entry in tracked)
            {
                var collection = Database.GetCollection(entry.Key.Name);
                foreach (var item in entry.Value.Distinct())
                {
                    collection.Upsert(Database.Mapper.ToDocument(entry.Key, item));
                }
            }
        }

        private List<RealmObject> Tracked(Type type)
        {
            if (!tracked.TryGetValue(type, out var list))
            {
                tracked[type] = list = new List<RealmObject>();
            }
            return list;
        }

        public void Dispose()
        {
            Database.Dispose();
        }
    }
}

namespace Realms.Schema
{
    public static class RealmSchema
    {
        private static readonly List<Type> defaultTypes = new List<Type>();

        public static void AddDefaultTypes(IEnumerable<Type> types)
        {
            defaultTypes.AddRange(types.Except(defaultTypes));
        }
    }
}

namespace Realms.Exceptions
{
    public class RealmException : Exception
    {
        public RealmException(string message) : base(message)
        {
        }
    }

    public class RealmFileAccessErrorException : RealmException
    {
        public RealmFileAccessErrorException(string message) : base(message)
        {
        }
    }
}
