/*
 * Wraps one Entity Framework DbContext per instance for inserting, updating and deleting single
 * entities and for running raw SQL queries and commands. The constructor creates the context, and
 * every method shares it, so entities tracked by one call stay tracked for later calls. The write
 * methods store their outcome in the inherited flag and errorMessage fields, log exceptions, and
 * return Utils.SetOpResult of those two fields.
 */
using System;
using System.Data;
using System.Data.Entity;
using System.Collections.Generic;
using System.Linq;

namespace CommonLib
{
    public class DALCommon<TEntity, TContext> : CommonBase
        where TEntity : class, new()
        where TContext:DbContext,new()
    {
        /// <summary>
        /// All methods share this context; the new() constraint on TContext is what lets
        /// CreateContext build it with a parameterless constructor.
        /// </summary>
        protected TContext dbContext = default(TContext);
        public DALCommon()
        {
            InitDbContext();
        }


        #region InitDbContext
        /// <summary>
        /// 初始化DbContext
        /// </summary>
        private void InitDbContext()
        {
            dbContext = CreateContext();
        }
        /// <summary>
        /// 创建DbContext
        /// </summary>
        /// <returns></returns>
        private TContext CreateContext()
        {
            return new TContext();
        }
        #endregion

        #region 添加
        #region InsertEntity(TEntity m)
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="m"></param>
        /// <returns></returns>
        public virtual string InsertEntity(TEntity m)
        {
            // For a null entity nothing is saved, and the result comes from whatever flag and
            // errorMessage hold from earlier calls.
            if (m != null)
            {
                try
                {
                    dbContext.Entry<TEntity>(m).State = EntityState.Added;
                    // SaveChanges returns the number of rows written, so flag is true only when at
                    // least one row was affected.
                    flag = dbContext.SaveChanges() > 0;
                }
                catch (Exception ex)
                {
                    flag = false;
                    errorMessage = ex.Message;
                    log.Error(ex.Message, ex);
                    // Detaching removes the failed entity from the shared context; if it stayed
                    // Added, this instance's next SaveChanges would send it again.
                    dbContext.Entry<TEntity>(m).State = EntityState.Detached;
                }
            }
            return Utils.SetOpResult(flag, errorMessage);
        }
        #endregion


        #endregion

        #region 编辑

        #region UpdateEntity(TEntity m)
        /// <summary>
        /// 编辑
        /// </summary>
        /// <param name="m"></param>
        /// <returns></returns>
        public virtual string UpdateEntity(TEntity m)
        {
            if (m != null)
            {
                try
                {
                    dbContext.Entry<TEntity>(m).State = EntityState.Modified;
                    flag = dbContext.SaveChanges() > 0;
                }
                catch (Exception ex)
                {
                    flag = false;
                    errorMessage = ex.Message;
                    log.Error(ex.Message, ex);
                    dbContext.Entry<TEntity>(m).State = EntityState.Detached;
                }
            }
            return Utils.SetOpResult(flag, errorMessage);
        }
        #endregion

        #endregion

        #region 删除

        #region DeleteEntity(TEntity m)
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="m"></param>
        /// <returns></returns>
        public virtual string DeleteEntity(TEntity m)
        {
            if (m != null)
            {
                try
                {
                    // Setting the state attaches an untracked entity first, so a detached instance
                    // can be deleted directly.
                    dbContext.Entry<TEntity>(m).State = EntityState.Deleted;
                    flag = dbContext.SaveChanges() > 0;
                }
                catch (Exception ex)
                {
                    flag = false;
                    errorMessage=ex.Message;
                    log.Error(ex.Message, ex);
                    dbContext.Entry<TEntity>(m).State = EntityState.Detached;
                }
            }
            return Utils.SetOpResult(flag, errorMessage);
        }
        #endregion

        #endregion
       

       


        public IList<TEntity> GetSqlList(string strSql)
        {
            IList<TEntity> list = null;
            try
            {
                // Any exception is logged with the SQL text and leaves list null, so callers get
                // null rather than an empty list.
                list = dbContext.Database.SqlQuery<TEntity>(strSql).ToList<TEntity>();
            }
            catch (Exception e)
            {
                log.Error("SQL:"+strSql,e);
            }
            return list;
        }
        /// <summary>
        /// Maps result columns onto the caller-chosen type View, which need not be an entity in the
        /// context.
        /// </summary>
        public IList<View> GetSqlList<View>(string strSql)
        {
            IList<View> list = null;
            try
            {
                list = dbContext.Database.SqlQuery<View>(strSql).ToList<View>();
            }
            catch (Exception e)
            {
                log.Error("SQL:" + strSql, e);
            }
            return list;
        }
        public string ExecSql(string strSql)
        {
            try
            {
                // ExecuteSqlCommand returns the affected row count, so a statement that changes no
                // rows, such as an UPDATE matching nothing, sets flag false.
                flag= dbContext.Database.ExecuteSqlCommand(strSql)>0;
            }
            catch (Exception e)
            {
                flag = false;
                errorMessage = e.Message;
                log.Error("SQL:" + strSql, e);
            }
            return Utils.SetOpResult(flag, errorMessage);
        }
        
        public int GetSingleInt(string strSql)
        {
            int result = 0;
            // SqlQuery is deferred, so the query runs when the loop starts; database errors are
            // not caught here and reach the caller.
            IEnumerable<int> result1 = dbContext.Database.SqlQuery<int>(strSql);
          

            // Only the first value is kept; with no rows the loop body never runs and 0 is
            // returned.
            foreach (var o in result1)
            {
                result = o; break;
            }
            return result;
        }

        public string GetSingleString(string strSql)
        {
            string result = null;
            IEnumerable<String> result1 = dbContext.Database.SqlQuery<String>(strSql);


            // Keeps the first row's value and stops; an empty result leaves null.
            foreach (var o in result1)
            {
                result = o; break;
            }
            return result;
        }
    }
}
