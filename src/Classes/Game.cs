/*
 * Holds one game's catalogue data, fixed at construction; ToString formats the name, genre,
 * developer and year, without id or cover, as the lines shown to the user and compared in tests.
 */
namespace Percent___Qualification_work.Classes
{
    public class Game
    {
        public int? Id { get; }
        public string Name { get; }
        public string Genre { get; }
        public string Developer { get; }
        public int ReleaseYear { get; }
        public byte[] CoverImage { get; }

        /// <summary>
        /// A game not stored yet has a null id; the database gives it one.
        /// </summary>
        public Game(int? id, string name, string genre, string developer, int releaseYear, byte[] coverImage)
        {
            Id = id;
            Name = name;
            Genre = genre;
            Developer = developer;
            ReleaseYear = releaseYear;
            CoverImage = coverImage;
        }

        public override string ToString()
        {
            // A null genre or developer prints as nothing after its label.
            return $"Title: {Name}\nGenre: {Genre}\nDeveloper: {Developer}\nRelease Year: {ReleaseYear}";
        }
    }
}
