/*
 * Two entry targets for the attribute UI: SelectTeam 0 and Attribute 1.
 */
namespace DalneLio.Px
{
    using System;

    public enum EnterAttrributeUI
    {
        Attribute = 1,
        SelectTeam = 0
    }
}
