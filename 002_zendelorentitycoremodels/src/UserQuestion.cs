/*
 * Links one User to one question; IxQuestion is paired with a navigation of type SecurityQuestion.
 */
namespace zendelor.entity.core.models
{
    public partial class UserQuestion
    {
        public int IxUserQuestion { get; set; }
        public int IxUser { get; set; }
        public int IxQuestion { get; set; }

        public virtual SecurityQuestion IxQuestionNavigation { get; set; }
        public virtual User IxUserNavigation { get; set; }
    }
}
