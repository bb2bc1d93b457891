/*
 * A FlexFieldControl subclass that keeps every default setting of the base control.
 */
using FlexFieldControlLib; 

namespace TestFlexFieldControl
{
    class DefaultFlexFieldControl : FlexFieldControl
    {
        public DefaultFlexFieldControl()
            : base()
        {

        }
    }
}
