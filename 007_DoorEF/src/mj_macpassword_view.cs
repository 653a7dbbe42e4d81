/*
 * A row class with the three mj_macpassword fields plus the door's machine number and name, so one
 * read returns the password with its door details.
 */
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure;

namespace DoorEF
{
public partial class mj_macpassword_view
{

    public string macpwd_sn { get; set; }

    public string door_sn { get; set; }

    public string pwd { get; set; }

    public string mac_sn { get; set; }

    public string door_name { get; set; }

}

}
