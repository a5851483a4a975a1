// Plays the game's part: loads a save (or starts a new game, or converts an old SQLite save),
// prints the tables that hold rows and writes the save back.
//
//     dotnet run --project example -- SAVEFILE [OLD_DB]
using System;
using System.Collections;
using System.IO;
using DAO;

if (args.Length < 1)
{
    Console.Error.WriteLine("usage: dotnet run --project example -- SAVEFILE [OLD_DB]");
    return 2;
}
string saveFile = args[0];

DAOExcel.onLoadDelegate callback = () =>
{
    DAOExcel.CDAOList tablas = DAOExcel.getDAOList();
    foreach (var f in typeof(DAOExcel.CDAOList).GetFields())
    {
        IList rows = (IList)f.GetValue(tablas);
        if (rows.Count > 0)
            Console.WriteLine(f.Name + ": " + rows.Count);
    }
};

if (args.Length > 1)
{
    SaveGameDataManagerPC.currentSaveGamePath = args[1];
    DAOExcel.loadGame(null, callback, true);
}
else if (File.Exists(saveFile))
{
    DAOExcel.loadGame(File.ReadAllText(saveFile), callback);
}
else
{
    DAOExcel.loadGame(DAOExcel.getDefaultDinData(), callback);
}

File.WriteAllText(saveFile, DAOExcel.getSaveGameData());
Console.WriteLine("saved " + saveFile);
return 0;
