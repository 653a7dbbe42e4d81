/*
 * A row class pairing a door and its machine with a permission group and a time string.
 */
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure;

namespace DoorEF
{
public partial class mj_doorpower_view
{

    public string door_sn { get; set; }

    public string name { get; set; }

    /// <summary>
    /// Not nullable here, so every row carries a group number.
    /// </summary>
    public int group_sn { get; set; }

    public string mactime { get; set; }

    public string mac_sn { get; set; }

}

}
