/*
 * Declares an empty class whose only constructor does nothing.
 */
namespace OncoBoxBrust.BusinessLogic
{
    public class ConstantsPatienten
    {

        public ConstantsPatienten()
        {

        }
    }
}
