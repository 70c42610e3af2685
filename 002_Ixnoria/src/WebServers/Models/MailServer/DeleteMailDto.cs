/*
 * Carries the mailbox address to delete, starting as empty rather than null.
 */
namespace Ixnoria.WebServers.Models.MailServer;

public class DeleteMailDto
{
	public string Email { get; set; }

	public DeleteMailDto()
	{
		Email = string.Empty;
	}
}
