/*
 * Leave type lookup row: an id string and its name.
 */
namespace KqEF
{
public class kq_leavetype
{
    public string leavetypeid { get; set; }
    public string name { get; set; }
}
}
