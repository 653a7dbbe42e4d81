/*
 * A row class listing doors together with the floor each one belongs to.
 */
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure;

namespace DoorEF
{
public partial class mj_floordoorinfo_view
{

    public string door_sn { get; set; }

    public string name { get; set; }

    public string floor_sn { get; set; }

    /// <summary>
    /// A string flag rather than a bool, so callers must compare its text.
    /// </summary>
    public string isDoor { get; set; }

}

}
