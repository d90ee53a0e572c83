// Stand-in for the hotel's own front-office server (the real one can't be had here).
// Start: dotnet run --project stubs/Sunucu -- --urls http://127.0.0.1:5080 --veri stubs/Sunucu/ornek-veri.json
// The endpoints and the data file format are described in Sunucu.cs.

// Olustur is Sunucu.Sunucu (class Sunucu in namespace Sunucu), hence the full name here.
Sunucu.Sunucu.Olustur(args).Run();
