/*
 * Mail request carrying an address and password holder, initialised to empty values rather than
 * null.
 */
using Ixnoria.Utils;

namespace Ixnoria.WebServers.Models.MailServer;

public class CreateMailOrChangePasswordDto
{
	public string Email { get; set; }
	public PasswordHolder PasswordHolder { get; set; }

	public CreateMailOrChangePasswordDto()
	{
		Email = string.Empty;
		PasswordHolder = new PasswordHolder();
	}
}
