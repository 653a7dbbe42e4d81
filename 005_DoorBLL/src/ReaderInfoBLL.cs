/*
 * mj_reader records are fetched and stored through one ReaderInfoDAL; each method forwards its
 * arguments unchanged and returns its result.
 */
using System.Collections.Generic;
using CommonLib;
using DoorEF;
using DoorDAL;
namespace DoorBLL
{
    public class ReaderInfoBLL
    {
        ReaderInfoDAL dal = new ReaderInfoDAL();
        public mj_reader GetEntity(string reader_sn)
        {
            return dal.GetEntity(reader_sn);
        }
        public IList<mj_reader> GetList()
        {
            return dal.GetList();
        }
        /// <summary>
        /// This overload narrows the list by a machine key, while the parameterless GetList passes
        /// no filter.
        /// </summary>
        public IList<mj_reader> GetList(string mac_sn)
        {
            return dal.GetList(mac_sn);
        }
        public string InsertEntity(mj_reader m)
        {
            return dal.InsertEntity(m);
        }
        public string UpdateEntity(mj_reader m)
        {
            return dal.UpdateEntity(m);
        }
        public string DeleteEntity(mj_reader m)
        {
            return dal.DeleteEntity(m);
        }
    }
}
