-- The word database, made by Program.openDatabase when Nabu.db is missing.
-- Flags and masteries are NUMERIC (read back as decimal), ids INTEGER (read back as long).
CREATE TABLE Categories (CategoryId INTEGER PRIMARY KEY, Name TEXT NOT NULL, [Use] NUMERIC NOT NULL DEFAULT 1);
CREATE TABLE Words (WordID INTEGER PRIMARY KEY, Word TEXT NOT NULL, CategoryId INTEGER REFERENCES Categories (CategoryId), Mastery NUMERIC NOT NULL DEFAULT 0, nextRound INTEGER NOT NULL DEFAULT 0);
CREATE TABLE Translations (WordID INTEGER NOT NULL REFERENCES Words (WordID), Translation TEXT NOT NULL);
CREATE VIEW WordTranslations AS
    SELECT Words.WordID AS wordID, Words.Word AS word, Translations.Translation AS translation
    FROM Words JOIN Translations ON Translations.WordID = Words.WordID;
CREATE TABLE Rounds (Round INTEGER PRIMARY KEY, NumWords INTEGER, SuccessRate INTEGER);
CREATE TABLE RoundWords (WordID INTEGER NOT NULL, Tested NUMERIC NOT NULL, Correct NUMERIC NOT NULL, Mastery NUMERIC NOT NULL);
CREATE TABLE quotes (quoteID INTEGER PRIMARY KEY, author TEXT NOT NULL, quote TEXT NOT NULL);
INSERT INTO quotes (quoteID, author, quote) VALUES
    (1, 'Seneca', 'While we teach, we learn.'),
    (2, 'Confucius', 'Real knowledge is to know the extent of one''s ignorance.'),
    (3, 'Benjamin Franklin', 'An investment in knowledge pays the best interest.'),
    (4, 'Johann Wolfgang von Goethe', 'Those who know nothing of foreign languages know nothing of their own.'),
    (5, 'Ludwig Wittgenstein', 'The limits of my language mean the limits of my world.');
-- TestControl.showQuote draws an ID from 1 to 9956: IDs 6 to 9956 repeat the five quotes above.
INSERT INTO quotes (quoteID, author, quote)
    WITH RECURSIVE n(id) AS (SELECT 6 UNION ALL SELECT id + 1 FROM n WHERE id < 9956)
    SELECT n.id, quotes.author, quotes.quote FROM n JOIN quotes ON quotes.quoteID = (n.id - 1) % 5 + 1;
