/*
 * A row class describing a door with its floor and machine identifiers, display options and the
 * floor's name.
 */
using System;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure;

namespace DoorEF
{

using System;
    
public partial class mj_doorinfo_view
{

    public string door_sn { get; set; }

    public string name { get; set; }

    public string floor_sn { get; set; }

    public string mac_sn { get; set; }

    /// <summary>
    /// A nullable byte, so the value is either null or in the range 0 to 255.
    /// </summary>
    public Nullable<byte> delaytime { get; set; }

    /// <summary>
    /// Nullable bools have three states, so null must be handled apart from false.
    /// </summary>
    public Nullable<bool> isshowcn { get; set; }

    public Nullable<bool> islightalarm { get; set; }

    public string floor_name { get; set; }

}

}
