// Stand-in for the native program's data access: what every element DAO of the native program did
// (list, find by name, create, update, delete), here over one table of HostStore.
using System;
using System.Collections.Generic;
using System.Linq;
using Fenmelor.Model.Administration;

namespace Fenmelor.Host.Data
{
    internal abstract class HostDao<TInterface, TEntity>
        where TInterface : class, IElement
        where TEntity : class, TInterface
    {
        protected HostDao(HostStore store)
        {
            Store = store;
        }

        protected HostStore Store { get; }

        protected List<TEntity> Table => Store.Table<TEntity>();

        public IReadOnlyList<TInterface> GetAll() => Table.Cast<TInterface>().ToList();

        public TInterface GetByName(string name) => Table.FirstOrDefault(e => e.Name == name);

        /// <summary>Stores a new element; names are unique, as the native program's keys were.</summary>
        protected TInterface Add(TEntity entity)
        {
            if (string.IsNullOrEmpty(entity.Name))
                throw new ArgumentException("An element needs a name.");
            if (Table.Any(e => e.Name == entity.Name))
                throw new ArgumentException($"{typeof(TInterface).Name} '{entity.Name}' exists already.");
            Table.Add(entity);
            return entity;
        }

        /// <summary>The stored objects are the ones the callers change, so an update only checks that it is stored.</summary>
        public void Update(TInterface entity)
        {
            if (!Table.Contains(entity as TEntity))
                throw new KeyNotFoundException($"{typeof(TInterface).Name} '{entity?.Name}' is not stored.");
        }

        public void Delete(TInterface entity)
        {
            if (!Table.Remove(entity as TEntity))
                throw new KeyNotFoundException($"{typeof(TInterface).Name} '{entity?.Name}' is not stored.");
        }
    }
}
