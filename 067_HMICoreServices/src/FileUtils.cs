namespace HMI.Core.Services;

using System;
using System.IO;
using System.Security.Cryptography;

/// <summary>
///   Provides some static methods for file handling.
/// </summary>
public class FileUtils
{
     /// <summary>
     ///   Returns <c>true</c> if the two files are equal;
     ///   otherwise <c>false</c>.
     /// </summary>
     /// <param name="filePath1">The first file to compare to.</param>
     /// <param name="filePath2">The second file to compare with.</param>
     /// <returns><c>true</c> if the two files are equal; otherwise <c>false</c>.</returns>
     public static Boolean IsSameFile(String filePath1, String filePath2)
     {
          FileInfo file1Info = new(filePath1);
          FileInfo file2Info = new(filePath2);
          // A missing file on either side counts as not equal rather than throwing.
          if(!file1Info.Exists || !file2Info.Exists)
          {
               return false;
          }

          // Comparing lengths first avoids reading both files in full when sizes already differ.
          if(file1Info.Length != file2Info.Length)
          {
               return false;
          }

          // Equal hashes are taken as equal content; each file is read completely once here.
          String hashFile1 = ComputeMd5Hash(filePath1);
          String hashFile2 = ComputeMd5Hash(filePath2);
          if(hashFile1 != hashFile2)
          {
               return false;
          }

          return true;
     }

     private static String ComputeMd5Hash(String filePath)
     {
          using MD5 md5 = MD5.Create();
          using FileStream stream = File.OpenRead(filePath);
          Byte[] hash = md5.ComputeHash(stream);
          // Lowercase hex without dashes so the two strings compare by ordinal equality.
          return BitConverter.ToString(hash).Replace("-", "").ToLowerInvariant();
     }
}
