/*
 * Checks a field value of any table in the shared data context for uniqueness. It does this by
 * building equality lambdas at run time and running them as queries on that table.
 */
using System;
using System.Linq;
using ELLAVO.LINQSQL.Helper;
using ELLAVO.LINQSQL.Model;
using System.Linq.Expressions;
using System.Data.Linq;
using System.ComponentModel.DataAnnotations;
using ELLAVO.LINQSQL.DAO;

namespace ELLAVO.LINQSQL.Validator
{
    public class GenericValidator<E> where E : class
    {

        private TELROLIXDataContext context = DataContextHelper.Context;

        /// <summary>
        /// Builds e =&gt; e.Field == value. The named property must exist on E and be of the
        /// value's run-time type, for example a string column when called from validate.
        /// </summary>
        public Expression<Func<E, bool>> getLambaKey(Object fieldName, Object fieldValue)
        {
            ParameterExpression e = Expression.Parameter(typeof(E), "e");
            MemberExpression left = Expression.Property(e, typeof(E).GetProperty((String)fieldName));
            var lambda = Expression.Lambda<Func<E, bool>>(Expression.Equal(left, Expression.Constant(fieldValue)), new ParameterExpression[] { e });
            return lambda;

        }
        public String getKeyProperty(){
            // The key is taken to be the type name plus "Id", so an entity type Room gives
            // "RoomId".
            String keyField = typeof(E).Name + "Id";
            return keyField;
        }

        public Expression<Func<E, bool>> getLambaKey(Guid id)
        {
            ParameterExpression e = Expression.Parameter(typeof(E), "e");
            MemberExpression left = Expression.Property(e, typeof(E).GetProperty(getKeyProperty()));
            var lambda = Expression.Lambda<Func<E, bool>>(Expression.Equal(left, Expression.Constant(id)), new ParameterExpression[] { e });
            return lambda;
        }


        /// <summary>
        /// On Insert this is true if any row already has the value. On Update it is true only if
        /// the row with the given key also has it. Any other action gives false.
        /// </summary>
        public bool doesFieldExist(String fieldName, String fieldValue, Guid primaryKeyFieldValue, ChangeAction action)
        {
            bool fieldExists = false;
            if(action.Equals(ChangeAction.Insert)){
                fieldExists = context.GetTable<E>().Where(getLambaKey(fieldName, fieldValue)).Count() > 0;
            }
            if(action.Equals(ChangeAction.Update)){
                // Filters on the field first, then picks the row whose key matches;
                // SingleOrDefault gives null if that row lacks the value.
                E exist = context.GetTable<E>().Where(getLambaKey(fieldName, fieldValue)).SingleOrDefault(getLambaKey(primaryKeyFieldValue));
                fieldExists = exist != null;
            }
            return fieldExists;
        }

        /// <summary>
        /// Only Insert is checked. A clash throws ValidationException instead of returning, so a
        /// normal return is always true.
        /// </summary>
        public bool validate(String fieldName, String fieldValue, Guid primaryKeyFieldValue, ChangeAction action)
        {
            bool isValid = true;
            String message = "";
            if(action.Equals(ChangeAction.Insert)){
                isValid = context.GetTable<E>().Where(getLambaKey(fieldName, fieldValue)).Count() == 0;
            }

            if (!isValid)
            {
                message = " A record with "+fieldName+" "+fieldValue+" already exists in the database.... Please enter a different "+fieldName;
                throw new ValidationException(message);
            }
            
            return isValid;
        }
        
    }
}
