// Stand-in for the namespace of MailSystem.NET (ActiveUp.Net.Mail), the mail library that
// src/tSompoJapan.cs imports and never calls; no NuGet package of it is served here.
namespace ActiveUp.Net.Mail
{
}
