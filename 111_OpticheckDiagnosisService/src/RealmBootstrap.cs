/*
 * Registers Report as the only default Realm schema type; Preserve keeps the linker from stripping
 * this method.
 */
using System;
using System.Collections.Generic;
using OpticheckDiagnosisService.Model.Database;
using Realms;
using Realms.Schema;

internal class RealmBootstrap
{
    [Realms.PreserveAttribute]
    public static void RegisterRealmTypes()
    {
        RealmSchema.AddDefaultTypes(new List<Type> {
            typeof(Report),
        });
    }
}
