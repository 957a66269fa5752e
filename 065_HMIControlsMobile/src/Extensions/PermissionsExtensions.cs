/*
 * Checks a MAUI permission and shows the platform request only when the permission is not already
 * granted.
 */
using System;
using System.Threading.Tasks;

using Microsoft.Maui.ApplicationModel;

namespace HMI.Controls.Mobile.Extensions
{

	public static class PermissionsExtensions
	{

		public static async Task<PermissionStatus> CheckAndRequestPermissionAsync<TPermission>() where TPermission : Permissions.BasePermission, new()
		{
			var status = await Permissions.CheckStatusAsync<TPermission>();

			if (status == PermissionStatus.Granted)
				return PermissionStatus.Granted;

			// Returns the request's outcome, which may still be denied or restricted.
			return await Permissions.RequestAsync<TPermission>();
		}

	}

}
