-- The database azeng.mdb, made beside the program when it is missing.
CREATE TABLE techer (tech_id INTEGER PRIMARY KEY, tech_name TEXT, tech_family TEXT,
  tech_tel TEXT, tech_madrak TEXT, tech_degree TEXT, tech_img BLOB);
CREATE TABLE Lesson (les_id INTEGER PRIMARY KEY, les_title TEXT, les_totalunit INTEGER,
  les_field TEXT, les_totaltime INTEGER, les_totalsesion INTEGER);
CREATE TABLE Sesiontbl (ses_id INTEGER PRIMARY KEY, les_id INTEGER, tech_id INTEGER);
CREATE TABLE Sesionvisit (visit_id INTEGER PRIMARY KEY, ses_id INTEGER, visit_date TEXT,
  visit_type TEXT);
-- Saved queries, run by name; tost takes one parameter, the type of holding.
CREATE TABLE savedquery (name TEXT PRIMARY KEY, sql TEXT);
INSERT INTO savedquery VALUES ('tost', 'SELECT Sesiontbl.tech_id, SUM(Sesionvisit.visit_type = ?) AS SumOfexpr1 FROM Sesiontbl
  INNER JOIN Sesionvisit ON Sesionvisit.ses_id = Sesiontbl.ses_id GROUP BY Sesiontbl.tech_id');
