/*
 * Holds one user record as settable properties with no logic of its own.
 */
namespace HREF
{
    public class sys_users
    {
        public string userid { get; set; }
        public string pwd { get; set; }
        public string powerid { get; set; }
        /// <summary>
        /// These flags are nullable, so null remains distinct from false.
        /// </summary>
        public bool? iscanchangepwd { get; set; }
        public bool? isstop { get; set; }
        public string funcpower { get; set; }
        public string deptpower { get; set; }
        public string doorpower { get; set; }
        public string usertypeid { get; set; }
        public string usertypename { get; set; }
        /// <summary>
        /// Nullable too, so null is distinct from zero.
        /// </summary>
        public int? defaultpower { get; set; }
    }
}
