/*
 * The entity behind DoorEntities.mj_macpassword, tying a password string to a door through
 * door_sn, with its own macpwd_sn identifier.
 */
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure;

namespace DoorEF
{
public partial class mj_macpassword
{

    public string macpwd_sn { get; set; }

    public string door_sn { get; set; }

    public string pwd { get; set; }

}

}
