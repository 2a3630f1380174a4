-- The tables of the Zorgmail part, with only the columns its code uses. Vestiging 1: BS01.
CREATE TABLE IF NOT EXISTS BSccZorgmailAdresboek (
  ID INT NOT NULL PRIMARY KEY,
  DisplayName VARCHAR(255),
  Initials VARCHAR(50),
  Prefix VARCHAR(50),
  Surname VARCHAR(255),
  Organization VARCHAR(255),
  Street VARCHAR(255),
  HouseNumber VARCHAR(20),
  PostalCode VARCHAR(20),
  Locality VARCHAR(255),
  TelephoneNumber VARCHAR(50),
  ZVAGBCode VARCHAR(20)
) DEFAULT CHARSET = utf8mb4;

CREATE TABLE IF NOT EXISTS BSccHuisArtsen (
  HuisArtsNummer INT NOT NULL PRIMARY KEY,
  ZorgmailAdres INT,
  HuisartsNaam VARCHAR(255),
  HuisArtsRoepNaam VARCHAR(255),
  HuisArtsAGB VARCHAR(20),
  HuisartsAdres VARCHAR(255),
  HuisartsHuisNummer VARCHAR(20),
  HuisartsPostcode VARCHAR(20),
  HuisartsPlaats VARCHAR(255),
  HuisartsTelefoon VARCHAR(50)
) DEFAULT CHARSET = utf8mb4;

CREATE TABLE IF NOT EXISTS BS01Zorgmailtjes (
  MessageID INT NOT NULL PRIMARY KEY,
  MessageSubject VARCHAR(255),
  MessageUser VARCHAR(100),
  MessageComputer VARCHAR(100),
  MessageDate DATE,
  MessageRecipient INT,
  MessageSigner INT,
  MessageContent TEXT,
  MessagePatient INT,
  MessageRecipientAddress VARCHAR(50),
  MessageContentEncoded MEDIUMTEXT,
  ZorgmailAntwoord VARCHAR(50),
  MessageSent BOOLEAN NOT NULL DEFAULT FALSE,
  MessageResponse TEXT
) DEFAULT CHARSET = utf8mb4;

CREATE TABLE IF NOT EXISTS BS01Ondertekenaars (
  OndertekenaarNummer INT NOT NULL PRIMARY KEY,
  OndertekenaarNaam VARCHAR(255),
  OndertekenaarZorgmail INT
) DEFAULT CHARSET = utf8mb4;

CREATE TABLE IF NOT EXISTS BS01ZorgmailAfzender (
  ZorgmailAfzenderNummer INT NOT NULL PRIMARY KEY,
  ZorgmailAfzenderNaam VARCHAR(255),
  ZorgmailAfzenderStraatnaam VARCHAR(255),
  ZorgmailAfzenderHuisnummer VARCHAR(20),
  ZorgmailAfzenderPostcode VARCHAR(20),
  ZorgmailAfzenderWoonplaats VARCHAR(255),
  ZorgmailAfzenderTelefoon VARCHAR(50),
  ZorgmailAfzenderDefault BOOLEAN NOT NULL DEFAULT FALSE
) DEFAULT CHARSET = utf8mb4;

CREATE TABLE IF NOT EXISTS BS01Patient (
  PatientNummer INT NOT NULL PRIMARY KEY,
  PatientAchternaam VARCHAR(255),
  PatientVoorletters VARCHAR(50),
  PatientSofi VARCHAR(20),
  PatientGeboorteDatum DATE
) DEFAULT CHARSET = utf8mb4;

-- The system table of the ScriptaUtil stand-in: a named number per ClubAppsID (Vestiging, or -1).
CREATE TABLE IF NOT EXISTS SysteemTabel (
  ClubAppsID INT NOT NULL,
  Omschrijving VARCHAR(100) NOT NULL,
  Nummer INT NOT NULL,
  PRIMARY KEY (ClubAppsID, Omschrijving)
) DEFAULT CHARSET = utf8mb4;
