/*
 * Looks up mj_reader rows by key, returns all of them, or returns those filtered by the machine
 * key mac_sn, through the inherited dbContext.
 */
using System.Collections.Generic;
using System.Linq;
using CommonLib;
using DoorEF;


namespace DoorDAL
{
    public class ReaderInfoDAL:DALCommon<mj_reader,DoorEntities>
    {
        public mj_reader GetEntity(string reader_sn)
        {
            return dbContext.mj_reader.Find(reader_sn);
        }
        public IList<mj_reader> GetList()
        {
            var list = from t in dbContext.mj_reader
                       select t;
            return list.ToList();
        }
        public IList<mj_reader> GetList(string mac_sn)
        {
            var list = from t in dbContext.mj_reader
                       where t.mac_sn == mac_sn
                       select t;
            return list.ToList();
        }

    }
}
