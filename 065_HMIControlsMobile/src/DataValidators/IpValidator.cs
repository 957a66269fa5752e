using System;
using System.Net;

using FluentValidation;

namespace HMI.Controls.Mobile.DataValidators
{

	public class Ipvalidator : AbstractValidator<IIpValidationData>
	{

		public Ipvalidator()
		{
			base.RuleFor(vm => vm.Ip).Cascade(CascadeMode.Stop)
									 .NotEmpty()
									 .Must((vm, s) => TryValidateIp(s));
		}

		/// <summary>
		/// An address with colons must be a valid IPv6 address; any other needs exactly four
		/// dot-separated parts, each an integer 0 to 255.
		/// </summary>
		private bool TryValidateIp(string s)
		{
			if (s.Contains(':'))
				return IPAddress.TryParse(s, out _);

			var values = s.Split('.');
			if (values.Length != 4)
				return false;

			for (int i = 0; i < values.Length; i++)
			{
				// int.TryParse also accepts signs and spaces, so "+1" or " 1" passes.
				if (!int.TryParse(values[i], out int v) ||
					v < 0 || 
					v > 255)
					return false;
			}

			return true;
		}

	}

}
