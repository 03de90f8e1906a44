CREATE TABLE SEFERLER (
    ID INTEGER PRIMARY KEY,
    Owner TEXT,
    SeferTarihi DATETIME,
    YuklemeTarihi DATETIME,
    Rejim TEXT,
    RejimID TEXT,
    Bolge TEXT,
    BolgeID TEXT,
    AracTuru TEXT,
    AracTuruID TEXT,
    Cekici TEXT,
    CekiciID TEXT,
    Dorse TEXT,
    DorseID TEXT,
    Surucu TEXT,
    SurucuID TEXT,
    Tedarikci TEXT,
    TedarikciID TEXT,
    Musteri TEXT,
    MusteriID TEXT,
    YuklemeYeri TEXT,
    YuklemeYeriID TEXT,
    TeslimYeri TEXT,
    TeslimYeriID TEXT,
    MalCinsi TEXT,
    MalCinsiID TEXT,
    Tonaj TEXT,
    Navlun REAL NOT NULL DEFAULT 0,
    NavlunPB TEXT,
    BosaltmaTarihi DATETIME,
    Ulke TEXT,
    Sehir TEXT,
    Fatura1 TEXT,
    Fatura2 TEXT,
    TedarikciNavlun REAL NOT NULL DEFAULT 0,
    TedarikciNavlunPB TEXT,
    BeklemeNavlun REAL NOT NULL DEFAULT 0,
    BeklemeNavlunPB TEXT,
    Gider REAL NOT NULL DEFAULT 0,
    Kar REAL NOT NULL DEFAULT 0,
    Yurtici BOOLEAN NOT NULL DEFAULT 0,
    Aktif BOOLEAN NOT NULL DEFAULT 0,
    Notlar TEXT,
    Inserter TEXT,
    InsertDate TEXT
);

CREATE TABLE SEFER_NOTLARI (
    ID INTEGER PRIMARY KEY,
    SeferID INTEGER,
    Ekleyen TEXT,
    SeferNotTarihi TEXT,
    NotBilgisi TEXT
);

CREATE TABLE GELIR_GIDER (
    ID INTEGER PRIMARY KEY,
    SeferID INTEGER,
    Miktar REAL,
    PB TEXT,
    DovizKuru REAL,
    MiktarTL REAL,
    Surucu TEXT,
    Cekici TEXT,
    KM TEXT,
    Yakit TEXT,
    MasrafTipi TEXT,
    MasrafTarihi TEXT,
    Notlar TEXT,
    Gelir INTEGER
);

CREATE TABLE baseSURUCULER (
    ID INTEGER PRIMARY KEY,
    SurucuAdSoyad TEXT,
    VizeBitisTarihi TEXT,
    PasaportTarihi TEXT,
    Ehliyet TEXT,
    SRC TEXT,
    ISGBelgeleri TEXT,
    OturumSuresi TEXT,
    DocFolderPath TEXT,
    Resim BLOB
);

CREATE TABLE baseCEKICILER (
    ID INTEGER PRIMARY KEY,
    Plaka TEXT
);

CREATE TABLE baseMUSTERILER (
    ID INTEGER PRIMARY KEY,
    Kod TEXT,
    Unvan TEXT,
    Adres TEXT,
    WebSitesi TEXT,
    Tel1 TEXT,
    Tel2 TEXT,
    Fax1 TEXT,
    IlgiliKisi TEXT,
    IlgiliKisiTel TEXT,
    IlgiliKisiMail TEXT,
    Notlar TEXT,
    Musterimi BOOLEAN NOT NULL DEFAULT 0,
    Tedarikcimi BOOLEAN NOT NULL DEFAULT 0,
    Göndericimi BOOLEAN NOT NULL DEFAULT 0,
    Alicimi BOOLEAN NOT NULL DEFAULT 0,
    VergiDairesi TEXT,
    VergiNo TEXT,
    VadeGunu TEXT,
    Aktif BOOLEAN NOT NULL DEFAULT 0,
    KaraListe BOOLEAN NOT NULL DEFAULT 0,
    KaraListeAciklama TEXT,
    EFaturaMi BOOLEAN NOT NULL DEFAULT 0,
    TLHesapKodu TEXT,
    TLKodu TEXT,
    DolarHesapKodu TEXT,
    DolarKodu TEXT,
    EuroHesapKodu TEXT,
    EuroKodu TEXT
);

CREATE TABLE Users (
    ID INTEGER PRIMARY KEY,
    Username TEXT,
    NameSurname TEXT,
    Password TEXT,
    EMail TEXT,
    Active BOOLEAN NOT NULL DEFAULT 0,
    Roles TEXT
);

-- The saved trip grid layout of a user: a JSON list of {ColumnName, Visible}.
CREATE TABLE GRID_COLUMNS (
    ID INTEGER PRIMARY KEY,
    UserID INTEGER,
    JSON TEXT
);

-- The first user, to sign in with: admin / admin.
INSERT INTO Users (Username, NameSurname, Password, Active, Roles) VALUES ('admin', 'Yönetici', 'SSvSzh1ZkDHk7SMqfctSlQ==', 1, 'admin');
