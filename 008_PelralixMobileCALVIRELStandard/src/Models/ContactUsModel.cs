/*
 * Declares only an empty constructor, so all state comes from BaseModel.
 */
using MvvmHelpers;

namespace Pelralix.Mobile.CALVIREL.Standard.Models
{
    public class ContactUsModel : BaseModel
    {
        public ContactUsModel()
        {
        }
    }
}
