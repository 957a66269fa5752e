using HMI.Core.BlackBoxTests;
using HMI.Core.Services;
using HMI.Core.Services.WriteLockService.Contract;
using HMI.Core.Services.WriteLockService.ServiceModel;
using HMI.Core.Utils;
using DeviceBackupService.Contract.ServiceModel;
using OpticheckDiagnosis.TestFramework;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace BlackBoxTests.DeviceBackupService {
    public partial class DeviceBackupServiceBlackBoxTests : ServiceBlackBoxTests.Test {
        private async Task<(OperationResult<BackupRestoreStatus> status, IBackupFile file)> ExportBackupAsync(CancellationToken cancellationToken) {
            return await DownloadBackupFileAsync(null, cancellationToken);
        }
        private async Task<(OperationResult<BackupRestoreStatus> status, IBackupFile file)> ImportBackupAsync(CancellationToken cancellationToken, List<string> categories = null) {
            return await DownloadBackupFileAsync(null, cancellationToken, default, categories);
        }
        /// <summary>
        /// Each call bumps attemptCount, so numeric results drift further from the current password
        /// on every call. The result is empty for other password types or when the service fails to
        /// start.
        /// </summary>
        private string NextWriteLockPassword(string currentPassword) {
            try {
                using (serviceManager.Get<IWriteLockService>(out var service, null)) {
                    attemptCount++;
                    var passwordLength = service.RequiredPasswordLength;

                    // A current value of 41 on the third call, with length 4, gives 44 formatted
                    // as "0044". A non-numeric current value falls back to attemptCount alone, for
                    // example "0003".
                    if (service.PasswordType == PasswordType.Number) {
                        return int.TryParse(currentPassword, out var number)
                            ? (attemptCount + number).ToString("D" + passwordLength)
                            : attemptCount.ToString("D" + passwordLength);
                    }
                    if (service.PasswordType == PasswordType.Symbol) {
                        // This needs currentPassword to be at least passwordLength characters
                        // long, or Remove and ElementAt throw.
                        var final = currentPassword.Remove(passwordLength - 1, 1);
                        var letter = currentPassword.ElementAt(passwordLength - 1);
                        // Only the character at passwordLength - 1 changes. "abc" becomes "abd",
                        // while "abz", "abZ" and "ab7" all wrap to "aba".
                        if (letter == 'z' || letter == 'Z' || !char.IsLetter(letter)) {
                            letter = 'a';
                        } else {
                            letter++;
                        }

                        // The new character is appended at the end, so for a password longer than
                        // passwordLength the characters after that position shift left by one.
                        return final + letter;
                    }
                }
            } catch (ServiceManagerException) {
                // This fails the test instead of rethrowing, and the method then falls through to
                // return the empty string.
                BlackBoxAssert.True(false, "WriteLockService could not start.");
            }

            return "";
        }
        private async Task<OperationResult<BackupRestoreStatus>> RestoreBackupAsync(IBackupFile backupFile, bool includeCategories = true) {
            return await UploadBackupFileAsync(backupFile, null, includeCategories);
        }
        private async Task<OperationResult<BackupRestoreStatus>> RestoreBackupWithFilesAsync(IBackupFile backupFile, List<string> categories = null) {
            return await UploadBackupFileAsync(backupFile, null, false, categories);
        }
        private async Task<string> ReadDeviceNameAsync() {
            return await DeleteApplicationAsync();
        }
        private async Task DeleteBackupAsync(string lockTarget) {
            await DisableWriteLockAsync(lockTarget);
        }
        private async Task ResetDeviceAsync() {
            await EnableWriteLockAsync();
        }
    }
}
