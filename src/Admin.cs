/*
 * Admin adds no members of its own and uses all of LoginSystem as is.
 */
using System;

using System.Web;

namespace DynamicSite
{
    [Serializable]
    public class Admin : LoginSystem
    {
        
    }
}
