-- Baza programu Syvalor: kompilacja tworzy z tego pliku bin/Syvalor.db3 (sqlite3).
BEGIN TRANSACTION;

-- POMOC --
CREATE TABLE pomoc_tematy (id INTEGER PRIMARY KEY, hierarchia INTEGER NOT NULL DEFAULT 0, nazwa TEXT NOT NULL, publikuj INTEGER NOT NULL DEFAULT 1, kolejnosc INTEGER NOT NULL DEFAULT 0);
CREATE TABLE pomoc_dane (id INTEGER PRIMARY KEY, rodzic INTEGER NOT NULL, nazwa TEXT NOT NULL, tresc TEXT NOT NULL, kontekst TEXT, publikuj INTEGER NOT NULL DEFAULT 1, kolejnosc INTEGER NOT NULL DEFAULT 0);
CREATE TABLE pomoc_pliki (nazwa TEXT PRIMARY KEY, plik TEXT NOT NULL);

INSERT INTO pomoc_tematy VALUES (1, 0, 'Program Syvalor', 1, 1);
INSERT INTO pomoc_tematy VALUES (2, 0, 'Moduły', 1, 2);
INSERT INTO pomoc_tematy VALUES (3, 2, 'Układ okresowy pierwiastków', 1, 3);

INSERT INTO pomoc_dane VALUES (0, 0, 'Brak kontekstu', '<p>Kontekst nie został znaleziony w spisie Pomocy. Proszę o zgłoszenie problemu autorowi modułu.</p>', NULL, 0, 0);
INSERT INTO pomoc_dane VALUES (1, 1, 'Okno główne', '<p>{syvalor}</p><p>Okno główne wyświetla listę zainstalowanych modułów pogrupowanych według przeznaczenia. Moduł uruchamia się dwukrotnym kliknięciem, klawiszem Enter lub przyciskiem <b>Uruchom</b>; ponowne uruchomienie przywraca już otwarte okno modułu.</p><p>Menu <b>Przybornik</b> zawiera programy dodane przez użytkownika, a <b>Dziennik zmian</b> opisuje kolejne wersje programu (zobacz <a href="eltetor_pomoc://dziennik_zmian">dziennik zmian</a>).</p>', 'syvalor_glowne', 1, 1);
INSERT INTO pomoc_dane VALUES (2, 1, 'Dziennik zmian', '<p><b>Wersja 1.0</b></p><ul><li>Przeglądarka struktur molekularnych.</li><li>Przelicznik jednostek.</li><li>Układ okresowy pierwiastków.</li></ul>', 'dziennik_zmian', 1, 2);
INSERT INTO pomoc_dane VALUES (3, 2, 'Przeglądarka struktur molekularnych', '<p>Moduł wyświetla trójwymiarowy model cząsteczki zapisanej w pliku XML. Strukturę wczytuje przycisk <b>Załaduj strukturę</b>; model można obracać myszą i strzałkami, przybliżać, zmieniać szczegółowość i oświetlenie oraz zapisać jako obraz PNG (Ctrl+S).</p>', 'psm_glowne', 1, 1);
INSERT INTO pomoc_dane VALUES (4, 2, 'Przelicznik jednostek', '<p>Wybierz kategorię oraz jednostki w listach <b>Przelicz z</b> i <b>Przelicz na</b>, a następnie wpisz wartość. Wynik jest podawany w obie strony. Klawisz minus zmienia znak wartości. Przelicznik obsługuje także skale temperatury.</p>', 'pj_glowne', 1, 2);
INSERT INTO pomoc_dane VALUES (5, 3, 'Układ okresowy pierwiastków', '<p>Kliknięcie pierwiastka otwiera jego fiszkę (zobacz <a href="eltetor_pomoc://uop_fiszka">fiszka pierwiastka</a>). Wyszukiwarka zaznacza pierwiastki pasujące do wpisanego tekstu w wybranej kategorii; Ctrl+W czyści wyszukiwanie.</p>', 'uop_glowne', 1, 1);
INSERT INTO pomoc_dane VALUES (6, 3, 'Fiszka pierwiastka', '<p>Fiszka pokazuje szczegóły, opis i notatki wybranego pierwiastka. Przyciski nawigacji przechodzą do pierwszego, poprzedniego, następnego i ostatniego pierwiastka. Zawartość można skopiować, zapisać do pliku tekstowego lub wydrukować.</p>', 'uop_fiszka', 1, 2);

INSERT INTO pomoc_pliki VALUES ('syvalor', 'pomoc/syvalor.png');

-- PRZELICZNIK JEDNOSTEK --
CREATE TABLE przelicznik_jednostki (id INTEGER PRIMARY KEY, nazwa TEXT NOT NULL, publikuj INTEGER NOT NULL DEFAULT 1);
CREATE TABLE przelicznik_skala (jednostka INTEGER NOT NULL, kolejnosc INTEGER NOT NULL DEFAULT 0, nazwa TEXT NOT NULL, oznaczenie TEXT, skala TEXT NOT NULL, publikuj INTEGER NOT NULL DEFAULT 1);

-- UKŁAD OKRESOWY PIERWIASTKÓW --
CREATE TABLE uop_ustawienia (nazwa TEXT PRIMARY KEY, wartosc TEXT);
CREATE TABLE uop_kolory (nazwa TEXT PRIMARY KEY, wartosc TEXT);
CREATE TABLE uop_kolumny (nazwa_kolumny TEXT PRIMARY KEY, pelna_nazwa TEXT, przedrostek TEXT, przyrostek TEXT, kolejnosc INTEGER);
CREATE TABLE uop_dane (liczba_atomowa INTEGER PRIMARY KEY, symbol TEXT, nazwa_polska TEXT, masa_atomowa TEXT, x INTEGER, y INTEGER, typ_przewodnika TEXT, opis TEXT);

COMMIT;
