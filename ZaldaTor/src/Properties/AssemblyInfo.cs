using System.Runtime.CompilerServices;

// The tests reach the internal classes (DataBase, SQLiteImplementaion, productDetails...).
[assembly: InternalsVisibleTo("ZaldaTor.Tests")]
