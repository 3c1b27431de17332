/*
 * Generic LINQ to SQL access for entity type E with key type K, using the context from
 * DataContextHelper.Context unless Context is reassigned. Each write submits every pending change
 * on that context, not just the given entity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using ELLAVO.LINQSQL.Helper;
using ELLAVO.LINQSQL.Model;

namespace ELLAVO.LINQSQL.DAO
{
    public class GenericDAO<E, K> where E : class 
    {
        private TELROLIXDataContext context = DataContextHelper.Context;

        public TELROLIXDataContext Context
        {
            get { return context; }
            set { context = value; }
        }

        /// <summary>
        /// The argument is unused; this submits changes the context already tracks on attached
        /// objects.
        /// </summary>
        public virtual void save(E instance)
        {
            save();
        }

        public virtual void save()
        {
            context.SubmitChanges();
        }

        public virtual List<E> selectAll()
        {
            return context.GetTable<E>().ToList<E>();
        }

        public virtual void insert(E instance)
        {
            context.GetTable<E>().InsertOnSubmit(instance);
            context.SubmitChanges();
        }

        public virtual E insertAndReturn(E instance)
        {
            context.GetTable<E>().InsertOnSubmit(instance);
            context.SubmitChanges();
            return instance;
        }

        public virtual void remove(E instance)
        {
            context.GetTable<E>().DeleteOnSubmit(instance);
            context.SubmitChanges();
        }

        public String getKeyProperty()
        {
            // For E = Cohort this gives "CohortId"; if no such property exists, GetProperty
            // returns null and getLambaKey throws.
            String key = typeof(E).Name + "Id";
            return key;
        }

        public Expression<Func<E, bool>> getLambaKey(K id)
        {
            ParameterExpression param = Expression.Parameter(typeof(E), "e");
            MemberExpression member = Expression.Property(param, typeof(E).GetProperty(getKeyProperty()));
            // Builds e => e.Key == id as an expression tree so LINQ to SQL can turn it into a SQL
            // WHERE clause.
            return Expression.Lambda<Func<E, bool>>(Expression.Equal(member, Expression.Constant(id)), param);
        }

        public virtual E findById(K id)
        {
            // Returns null when no row matches and throws if more than one does.
            return context.GetTable<E>().SingleOrDefault<E>(getLambaKey(id));
        }
    }
}
