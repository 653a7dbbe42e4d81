/*
 * Provides generic LINQ to SQL data access for one entity type, plus T-SQL paging helpers for a
 * named table. Each public LINQ method first calls InitDataContext, which replaces m_context with
 * a new TContext. Because of that, no change tracking carries over between calls, and updates and
 * deletes must attach the caller's entities to the new context before submitting. All writes go
 * through the virtual SubmitChanges. The string-based query methods build SQL text from tableName,
 * KeyFieldName and caller fragments, and run it through DbHelperSQL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.Reflection;
using System.Text;
using System.Linq.Expressions;
using System.Data.Linq;
using System.Data;

namespace CommonLib
{
    /// <summary>
    /// TContext needs a public parameterless constructor because CreateContext builds a new one for
    /// every call.
    /// </summary>
    public class AccessorBase<TEntity, TContext> where TContext : DataContext, new()
                                                    where TEntity : class, new()
    {
        /// <summary>
        /// Holds the context of the most recent call and is overwritten by the next one, so a query
        /// returned by Select stays bound to the context that made it.
        /// </summary>
        private TContext m_context = default(TContext);
        /// <summary>
        /// tableName and KeyFieldName are read only by the SQL-building methods; with the
        /// parameterless constructor both stay empty.
        /// </summary>
        protected string tableName = string.Empty;
        protected string KeyFieldName = string.Empty;


        public AccessorBase()
        { }
        public AccessorBase(string tableName, string keyFieldName)
        {
            this.tableName = tableName;
            this.KeyFieldName = keyFieldName;

        }

        /// <summary>
        /// Returns 1 when the first submit succeeds and 0 when conflicts had to be resolved and the
        /// changes resubmitted, so callers summing results count only clean first-try submits.
        /// </summary>
        protected virtual int SubmitChanges(TContext context)
        {
            int i = 0;
            try
            {
                // ContinueOnConflict attempts every pending change and gathers all conflicts
                // before throwing ChangeConflictException, so a single resolve pass can cover
                // them.
                context.SubmitChanges(ConflictMode.ContinueOnConflict);
                i = 1;
            }
            catch (ChangeConflictException)
            {
                // KeepCurrentValues keeps the in-memory values and refreshes the originals from
                // the database; the second submit then writes the caller's values over the
                // concurrent changes.
                context.ChangeConflicts.ResolveAll(RefreshMode.KeepCurrentValues);
                context.SubmitChanges();
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return i;

        }

        public IList<TEntity> Where(string predicate, params object[] values)
        {
            InitDataContext();
            return m_context.GetTable<TEntity>().Where(predicate, values).ToList();
        }
        public IList<TEntity> OrderBy(string ordering, params object[] values)
        {
            InitDataContext();
            return m_context.GetTable<TEntity>().OrderBy(ordering, values).ToList();
        }
        public IList<TEntity> Take(int count)
        {
            InitDataContext();
            return m_context.GetTable<TEntity>().Take(count).ToList();
        }

        public IQueryable Select(string selector, params object[] values)
        {
            InitDataContext();
            return m_context.GetTable<TEntity>().Select(selector, values);
        }

        /// <summary>
        /// A Func is not an expression tree, so this binds to Enumerable.Where: every row of the
        /// table is loaded and then filtered in memory.
        /// </summary>
        public IList<TEntity> Where(Func<TEntity, bool> predicate)
        {
            InitDataContext();
            return m_context.GetTable<TEntity>().Where(predicate).ToList();
        }

        /// <summary>
        /// Returns the first match, or null when nothing matches, because default(TEntity) is null
        /// for a class type.
        /// </summary>
        public TEntity GetModel(Func<TEntity, bool> predicate)
        {
            TEntity model = default(TEntity);

            IList<TEntity> list = Where(predicate);
            if (list.Count > 0)
            {
                model = list[0];
            }

            return model;
        }

        /// <summary>
        /// 向表中插入记录
        /// </summary>
        public int Add(IList<TEntity> entities)
        {
            // Inserts all entities in one SubmitChanges, so the count returned is 1 or 0 for the
            // whole batch, not per row.
            InitDataContext();
            m_context.GetTable<TEntity>().InsertAllOnSubmit(entities);
            return SubmitChanges(m_context);
        }

        public int Add(TEntity entity)
        {
            InitDataContext();
            m_context.GetTable<TEntity>().InsertOnSubmit(entity);
            return SubmitChanges(m_context);
        }

        public int Update(TEntity originalEntity, Action<TEntity> update)
        {
            return Update(originalEntity, update, false);
        }

        /// <summary>
        /// Attaches the entity as unmodified and then runs update on it, so the context records as
        /// changes only what the action alters.
        /// </summary>
        public int Update(TEntity originalEntity, Action<TEntity> update, bool hasRelationship)
        {
            int i = 0;
            InitDataContext();
            try
            {
                if (hasRelationship == true)
                {
                    // Clears association fields first so that Attach does not also pull related
                    // entities into the new context.
                    Detach(originalEntity);
                }
                m_context.GetTable<TEntity>().Attach(originalEntity);
                update(originalEntity);
                i = SubmitChanges(m_context);

            }
            catch (InvalidCastException ex)
            {
                throw ex;
            }
            catch (NotSupportedException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return i;
        }

        /// <summary>
        /// 乐观法
        /// </summary>
        public int Update(TEntity changedEntity, bool isModified)
        {
            // Passes hasRelationship as false, so association fields are left as they are.
            return Update(changedEntity, isModified, false);
        }
        /// <summary>
        /// Each item is submitted through its own fresh context; for example, three items where one
        /// hits a conflict return 2.
        /// </summary>
        public int Update(IList<TEntity> changedEntity, bool isModified)
        {
            int tempVar = 0;
            foreach (var item in changedEntity)
            {
                tempVar += Update(item, isModified, false);
            }
            return tempVar;
        }

        /// <summary>
        /// 无冲突化 0 or 1
        /// </summary>
        public int Update(TEntity changedEntity, bool isModified, bool hasRelationship)
        {
            int i = 0;
            InitDataContext();

            try
            {
                if (hasRelationship == true)
                {
                    Detach(changedEntity);
                }
                // With isModified true, LINQ to SQL treats every column as changed, which it
                // allows only when the entity has a version member or no update checks; with false
                // the entity is attached as unmodified.
                m_context.GetTable<TEntity>().Attach(changedEntity, isModified);
                i = SubmitChanges(m_context);

            }
            catch (InvalidCastException ex)
            {
                throw ex;
            }
            catch (NotSupportedException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return i;
        }


        /// <summary>
        /// 使用Timestamp进行检查
        /// </summary>
        public int UpdateWithTimeStamp(TEntity changedEntity)
        {
            return Update(changedEntity, true);
        }

        /// <summary>
        /// 不检查冲突
        /// </summary>
        public int UpdateWithNoCheck(TEntity changedEntity)
        {
            return Update(changedEntity, false);
        }


        public int Update(TEntity changedEntity, TEntity originalEntity)
        {
            int i = 0;
            InitDataContext();

            try
            {

                // The context compares changedEntity with originalEntity to work out which members
                // to write and what to use in the concurrency check.
                m_context.GetTable<TEntity>().Attach(changedEntity, originalEntity);
                i = SubmitChanges(m_context);

            }
            catch (InvalidCastException ex)
            {
                throw ex;
            }
            catch (NotSupportedException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return i;
        }




        /// <summary>
        /// 删除全部记录
        /// </summary>
        public int DeleteAll()
        {
            InitDataContext();
            // Loads every row first because DeleteAllOnSubmit needs tracked instances; the delete
            // statements are then sent on submit.
            IList<TEntity> list = m_context.GetTable<TEntity>().ToList();
            m_context.GetTable<TEntity>().DeleteAllOnSubmit(list);

            return SubmitChanges(m_context);
        }


        public int Delete(Func<TEntity, bool> predicate)
        {
            InitDataContext();
            // The Func predicate filters in memory after the whole table is read, like the Func
            // overload of Where.
            IList<TEntity> list = m_context.GetTable<TEntity>().Where(predicate).ToList();
            m_context.GetTable<TEntity>().DeleteAllOnSubmit(list);

            return SubmitChanges(m_context);
        }

        /// <summary>
        /// 根据条件删除
        /// </summary>
        public int Delete(string predicate, params object[] values)
        {
            InitDataContext();
            IList<TEntity> list = m_context.GetTable<TEntity>().Where(predicate, values).ToList();
            m_context.GetTable<TEntity>().DeleteAllOnSubmit(list);

            return SubmitChanges(m_context);
        }

        public int Delete(IList<TEntity> entities)
        {
            return Delete(entities, false);
        }

        public int Delete(IList<TEntity> entities, bool hasRelationship)
        {
            int i = 0;
            InitDataContext();

            try
            {
                if (hasRelationship == true)
                {
                    foreach (TEntity entity in entities)
                    {
                        Detach(entity);
                    }
                }


                // AttachAll is needed because the new context does not track the caller's
                // entities, and DeleteAllOnSubmit accepts only attached ones.
                m_context.GetTable<TEntity>().AttachAll(entities);
                m_context.GetTable<TEntity>().DeleteAllOnSubmit(entities);
                i = SubmitChanges(m_context);

            }
            catch (InvalidOperationException ex)
            {
                throw ex;
            }
            catch (NotSupportedException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return i;
        }

        public int Delete(TEntity entity)
        {
            return Delete(entity, false);
        }

        public int Delete(TEntity entity, bool hasRelationship)
        {
            int i = 0;
            InitDataContext();

            try
            {
                if (hasRelationship == true)
                {
                    Detach(entity);
                }

                // Attach then DeleteOnSubmit, for the same reason as the list overload.
                m_context.GetTable<TEntity>().Attach(entity);
                m_context.GetTable<TEntity>().DeleteOnSubmit(entity);
                i = SubmitChanges(m_context);

            }
            catch (InvalidOperationException ex)
            {
                throw ex;
            }
            catch (NotSupportedException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return i;
        }

        /// <summary>
        /// 实例化数据上下文对象
        /// </summary>
        private TContext CreateContext()
        {
            return new TContext();
        }

        private void InitDataContext()
        {
            this.m_context = this.CreateContext();
        }

        private void Detach(TEntity entity)
        {
            // Walks the entity's non-public instance fields, where generated LINQ to SQL classes
            // keep their association storage.
            FieldInfo[] fieldInfos = entity.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance);

            foreach (FieldInfo fieldInfo in fieldInfos)
            {
                // A field counts as a single-entity reference when its type name contains
                // "EntityRef"; it is overwritten with null.
                if (fieldInfo.FieldType.ToString().Contains("EntityRef"))
                {

                    object fieldObject = fieldInfo.GetValue(entity);
                    if (fieldObject != null)
                    {
                        fieldInfo.SetValue(entity, null);
                    }

                }

                // Collection fields whose type name contains "EntitySet" are emptied through their
                // Clear method, found by reflection.
                if (fieldInfo.FieldType.ToString().Contains("EntitySet"))
                {
                    object fieldObject = fieldInfo.GetValue(entity);
                    if (fieldObject != null)
                    {

                        MethodInfo methodInfo = fieldObject.GetType().GetMethod("Clear");

                        if (methodInfo != null)
                        {
                            methodInfo.Invoke(fieldObject, null);
                        }

                        // Writes the cleared collection back into the field.
                        fieldInfo.SetValue(entity, fieldObject);

                    }

                }

            }

        }

        /// <summary>
        /// 获得记录数
        /// </summary>
        public int GetRecordCount(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // An empty or null strWhere becomes "1=1", so the whole table is counted; otherwise
            // strWhere must be a complete condition.
            strSql.Append("select count(*) from " + this.tableName + "  where " + (string.IsNullOrEmpty(strWhere) ? "1=1" : strWhere));

            return Convert.ToInt32(DbHelperSQL.GetSingle(strSql.ToString(), "conn"));
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public virtual DataTable GetPageList(int pageSize, int pageIndex, string strWhere, string strOrder)
        {
            StringBuilder strSql = new StringBuilder();
            // Pages by excluding the keys of earlier rows: with pageSize 10 and pageIndex 3, the
            // inner query takes the first 20 keys in strOrder order and the outer query returns
            // the next 10, rows 21 to 30. pageIndex counts from 1, and page 1 excludes top 0 keys.
            strSql.Append("select top " + pageSize.ToString() + " * from " + tableName + " where " + KeyFieldName + " not in (select top " + (pageIndex - 1) * pageSize + " (" + KeyFieldName + ") from " + tableName + " where " + (string.IsNullOrEmpty(strWhere) ? "1=1" : strWhere) + (string.IsNullOrEmpty(strOrder) ? "" : " order by " + strOrder) + ") and " + (string.IsNullOrEmpty(strWhere) ? "1=1" : strWhere) + (string.IsNullOrEmpty(strOrder) ? "" : " order by " + strOrder));

            return DbHelperSQL.GetDataTable(strSql.ToString(), "conn");
        }
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public virtual DataTable GetList(int PageSize, int PageIndex, string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            int pageIndex = PageIndex;
            int pageSize = PageSize;
            // Rows before the requested page, for example pageSize 20 and PageIndex 2 give 20.
            int beginRow = pageSize * (pageIndex - 1); //起始行数     

            strSql.Append("select ");
            // A pageSize of 0 leaves out TOP and makes beginRow 0, so every matching row is
            // returned.
            if (pageSize > 0)
            {
                strSql.Append(" top " + pageSize.ToString());
            }
            strSql.Append(" * ");
            strSql.Append(" FROM " + tableName);
            strSql.Append(" Where " + KeyFieldName + " not in (");
            strSql.Append("                     Select top " + beginRow.ToString() + " " + KeyFieldName + " From " + tableName);
            // strWhere is called with Trim, so it must not be null.
            if (strWhere.Trim() != "")
            {
                // strWhere is appended after "Where 1=1 ", so it must start with its own
                // connector, such as "and Status = 1". Unlike GetPageList, this method adds no
                // ORDER BY.
                strSql.Append("                     Where 1=1 " + strWhere);
            }
            strSql.Append("                    )");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" And 1=1 " + strWhere);
            }
            return DbHelperSQL.GetDataTable(strSql.ToString(), "conn");
        }
        /// <summary>
        /// 获得自定义SQL数据(不管NET中有无定义方法)
        /// </summary>
        /// <param name="PageSize">一次查多少条(传"0"程序默认查全数据)</param>
        /// <param name="PageIndex">当前页数</param>
        /// <param name="setVarValueStr">定义的变量和设置值,用逗号分开(可不传)</param>
        /// <param name="SqlText">SQL语句体</param>
        /// <param name="orderByStr">order by语句体(传空值则不排序)</param>
        /// <param name="TotalRecordCount">返回总记录数</param>
        public virtual DataTable GetCustomList(int PageSize, int PageIndex, string setVarValueStr, string SqlText, string orderByStr, out int TotalRecordCount)
        {
            // setVarValueStr is put in front so that variables it declares exist in this batch;
            // SqlText is wrapped as derived table a to count its rows.
            string strSql = setVarValueStr + " Select count(*) From (" + SqlText + ")a";
            TotalRecordCount = Encode.ConvertInt(DbHelperSQL.GetSingle(strSql, "conn"));

            StringBuilder strSql2 = new StringBuilder();
            // Numbers the rows of SqlText in orderByStr order through an IDENTITY column AutoID in
            // temp table #tmp; paging then uses AutoID, so orderByStr decides which rows fall on
            // each page.
            strSql2.AppendLine(setVarValueStr + " Select IDENTITY(int,1,1) as AutoID,* into #tmp From (" + SqlText + ")a " + orderByStr);

            int pageIndex = PageIndex;
            int pageSize = PageSize;
            int beginRow = pageSize * (pageIndex - 1); //起始行数     

            strSql2.Append("select ");
            if (pageSize > 0)
            {
                strSql2.Append(" top " + pageSize.ToString());
            }
            strSql2.Append(" * ");
            strSql2.Append(" FROM #tmp ");
            strSql2.Append(" Where AutoID  not in (");
            // With PageSize 20 and PageIndex 2, the first 20 AutoIDs are excluded and the next 20
            // are returned; a PageSize of 0 returns all rows, and the AutoID column stays in the
            // result.
            strSql2.Append("                     Select top " + beginRow.ToString() + " AutoID From #tmp");
            strSql2.Append("                    )");
            // The temp table is dropped in the same batch after the final select.
            strSql2.Append(" drop table #tmp");
            return DbHelperSQL.GetDataTable(strSql2.ToString(), "conn");

        }
    }
}
