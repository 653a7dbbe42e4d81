/*
 * Declares a generic data-access contract: add, update and delete for any entity type, querying by
 * filter or ordering strings, and record counting and paged retrieval returned as DataTable.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq.Expressions;
using System.Data;

namespace CommonLib
{
    public interface IBLL
    {
        #region 相对统一的增删改查

        int Add<TEntity>(TEntity entity) ;

        int Add<TEntity>(IList<TEntity> entities) ;

        /// <summary>
        /// Two update styles: apply an Action to the original entity, or pass an already changed
        /// entity with an isModified flag, and each style has an overload that adds a
        /// hasRelationship flag.
        /// </summary>
        int Update<TEntity>(TEntity originalEntity, Action<TEntity> update) ;

        int Update<TEntity>(TEntity originalEntity, Action<TEntity> update, bool hasRelationship) ;

        int Update<TEntity>(TEntity changedEntity, bool isModified) ;

        int Update<TEntity>(TEntity changedEntity, bool isModified, bool hasRelationship ) ;

        int UpdateWithTimeStamp<TEntity>(TEntity changedEntity);

        int UpdateWithNoCheck<TEntity>(TEntity changedEntity);

        int Update<TEntity>(TEntity changedEntity, TEntity originalEntity) ;

        /// <summary>
        /// Deletion selects rows by a delegate or by a predicate string with positional values,
        /// while the later overloads take the entities themselves.
        /// </summary>
        int Delete<TEntity>(Func<TEntity, bool> predicate) ;

        int Delete<TEntity>(string predicate, params object[] values) ;

        int Delete<TEntity>(IList<TEntity> entities) ;

        int Delete<TEntity>(TEntity entity) ;

        IList<TEntity> Where<TEntity>(string predicate, params object[] values);

        IList<TEntity> OrderBy<TEntity>(string ordering, params object[] values);

        int GetRecordCount(string strWhere);

        DataTable GetPageList(int pageSize,int pageIndex, string strWhere, string strOrder);

        /// <summary>
        /// Takes the same size-then-index paging pair as GetPageList but no ordering string.
        /// </summary>
        DataTable GetList(int PageSize, int PageIndex, string strWhere);
        #endregion
    }
}
