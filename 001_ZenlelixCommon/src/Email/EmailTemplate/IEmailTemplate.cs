/*
 * Contract for an email template that produces its message body as HTML.
 */
namespace Zenlelix.Common.Email.EmailTemplate
{
    public interface IEmailTemplate
    {
        string GetHtmlBody();
    }
}
