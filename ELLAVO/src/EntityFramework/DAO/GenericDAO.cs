/*
 * Reads and writes one entity type through an Entity Framework context that each instance creates
 * and keeps. Every write saves at once, so entities passed to update or delete must come from this
 * same instance.
 */
using System.Collections.Generic;
using System.Linq;
using ELLAVO.EntityFramework.Model;

namespace ELLAVO.EntityFramework.DAO
{
    public class GenericDAO<TEntity> where TEntity : class
    {   
        private UTSDBEntities entities = new UTSDBEntities();

        public virtual List<TEntity> selectAll()
        {
            // The entity set name comes from the type name, so Room queries [Room].
            return entities.CreateQuery<TEntity>("["+typeof(TEntity).Name+"]").ToList();
        }

        public virtual void insert(TEntity entity)
        {
            string setName = entity.GetType().Name;
            entities.AddObject(setName, entity);
            entities.SaveChanges();
        }

        public virtual void update(TEntity entity)
        {
            // Only changes that this context already tracks are saved.
            entities.SaveChanges();
        }

        public virtual void delete(TEntity entity)
        {
            entities.DeleteObject(entity);
            entities.SaveChanges();
        }

    }
}
