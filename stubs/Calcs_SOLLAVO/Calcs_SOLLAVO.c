/*
 * Calcs_SOLLAVO - STAND-IN of the native SOLLAVO design engine (Calcs_SOLLAVO.dll), which can't be had here.
 * It is NOT the real engineering: per check and candidate it only computes
 *     resistance = count x capacity x kmod / gammaM,  ratio = action / resistance,  Pass when ratio <= 1.
 * Built by 004_SOLLAVODesigner/SOLLAVO.Designer.csproj (gcc -shared -fPIC) as a shared object under the very
 * file name the Wrapper names, Calcs_SOLLAVO.dll. Exports the five entry points of Wrapper.cs, cdecl, every
 * pointer passed as a 32-bit int (the caller puts its data below 2 GiB).
 *
 * Return codes: 0 done, 1 file missing or unreadable, 2 malformed input, 3 output file not written,
 *               4 kill with nothing loaded.
 *
 * Files are plain text, key=value a line, in [section]s. Blank lines and lines starting with ';' or '#' are
 * skipped, spaces around keys and values are trimmed, numbers use '.' as decimal separator.
 *
 * Input file (Calcs_SOLLAVO(fileIn, fileOut)):
 *   [assembly]                   once
 *   kind=<text>                  the assembly kind, e.g. HoleReinforcement; echoed to the output
 *   [input]                      once, optional
 *   <name>=<value>               the assembly's inputs; read, not used by the stand-in
 *   [loadcase]                   one per load case, at least one
 *   id=<int>
 *   action.<check>=<number>      design action of the check in this load case, e.g. action.Withdrawal=12.5
 *   [candidate]                  one per candidate solution, at least one
 *   id=<int>
 *   model=<text>                 screw model (not used by the stand-in)
 *   length=<number>              screw length (not used by the stand-in)
 *   count=<int>                  number of screws, > 0
 *   kmod=<number>                > 0
 *   gammaM=<number>              > 0
 *   capacity.<check>=<number>    characteristic capacity of one screw for the check, > 0, one per check
 *
 * Output file:
 *   [assembly]
 *   kind=<text>
 *   [result]                     one per candidate and check: candidates in input order, checks in order of first mention
 *   candidate=<id>
 *   check=<name>
 *   loadcase=<id>                the load case with the largest action of the check
 *   action=<number>
 *   resistance=<number>
 *   ratio=<number>
 *   status=Pass|Fail
 */
#define _GNU_SOURCE
#include <locale.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define MAXNAME 64
#define MAXCHECKS 32
#define MAXCASES 64
#define MAXCANDS 256

#define PTR(a) ((void *)(uintptr_t)(unsigned int)(a))

static int engLoaded, engCountry, engLanguage, engAltitude;
static char engFile[1024];
static int scrLoaded, scrNbModels, scrModels[64], scrLengthStart, scrLengthEnd, scrLengthIncrement;
static char scrFile[1024];

typedef struct { int id; double action[MAXCHECKS]; } LoadCase;
typedef struct { int id, count; double kmod, gammaM, capacity[MAXCHECKS]; } Candidate;

static char kind[MAXNAME], checks[MAXCHECKS][MAXNAME];
static int nbChecks, nbCases, nbCands;
static LoadCase cases[MAXCASES];
static Candidate cands[MAXCANDS];

static int readable(const char *file)
{
	FILE *f = file ? fopen(file, "r") : NULL;
	if (!f)
		return 0;
	fclose(f);
	return 1;
}

static char *trim(char *s)
{
	char *e;
	while (*s == ' ' || *s == '\t')
		s++;
	e = s + strlen(s);
	while (e > s && (e[-1] == ' ' || e[-1] == '\t' || e[-1] == '\r' || e[-1] == '\n'))
		*--e = 0;
	return s;
}

static int number(const char *s, double *v)
{
	char *end;
	*v = strtod(s, &end);
	return *s && !*end;
}

/* Index of the check, added when new and add is set; -1 when unknown or too many. */
static int check(const char *name, int add)
{
	int i;
	for (i = 0; i < nbChecks; i++)
		if (!strcmp(checks[i], name))
			return i;
	if (!add || nbChecks == MAXCHECKS || !*name || strlen(name) >= MAXNAME)
		return -1;
	strcpy(checks[nbChecks], name);
	return nbChecks++;
}

/* Reads the input file; 0, 1 or 2. Capacities are kept by name until all checks are known. */
static int readInput(const char *file)
{
	static char capName[MAXCANDS][MAXCHECKS][MAXNAME];
	static double capValue[MAXCANDS][MAXCHECKS];
	static int nbCap[MAXCANDS];
	char line[1024], section[MAXNAME] = "", *key, *value, *eq;
	double v;
	int i, j, c;
	FILE *f = file ? fopen(file, "r") : NULL;

	if (!f)
		return 1;
	kind[0] = 0;
	nbChecks = nbCases = nbCands = 0;
	while (fgets(line, sizeof line, f)) {
		key = trim(line);
		if (!*key || *key == ';' || *key == '#')
			continue;
		if (*key == '[') {
			if (strlen(key) >= MAXNAME || key[strlen(key) - 1] != ']')
				goto malformed;
			strcpy(section, key);
			if (!strcmp(section, "[loadcase]")) {
				if (nbCases == MAXCASES)
					goto malformed;
				memset(&cases[nbCases++], 0, sizeof(LoadCase));
			} else if (!strcmp(section, "[candidate]")) {
				if (nbCands == MAXCANDS)
					goto malformed;
				memset(&cands[nbCands], 0, sizeof(Candidate));
				nbCap[nbCands++] = 0;
			} else if (strcmp(section, "[assembly]") && strcmp(section, "[input]"))
				goto malformed;
			continue;
		}
		if (!(eq = strchr(key, '=')) || !*section)
			goto malformed;
		*eq = 0;
		key = trim(key);
		value = trim(eq + 1);
		if (!strcmp(section, "[assembly]")) {
			if (!strcmp(key, "kind")) {
				if (strlen(value) >= MAXNAME)
					goto malformed;
				strcpy(kind, value);
			}
		} else if (!strcmp(section, "[loadcase]")) {
			LoadCase *lc = &cases[nbCases - 1];
			if (!number(value, &v))
				goto malformed;
			if (!strcmp(key, "id"))
				lc->id = (int)v;
			else if (!strncmp(key, "action.", 7)) {
				if ((c = check(key + 7, 1)) < 0)
					goto malformed;
				lc->action[c] = v;
			}
		} else if (!strcmp(section, "[candidate]")) {
			Candidate *cd = &cands[nbCands - 1];
			if (!strcmp(key, "model"))
				continue;
			if (!number(value, &v))
				goto malformed;
			if (!strcmp(key, "id"))
				cd->id = (int)v;
			else if (!strcmp(key, "count"))
				cd->count = (int)v;
			else if (!strcmp(key, "kmod"))
				cd->kmod = v;
			else if (!strcmp(key, "gammaM"))
				cd->gammaM = v;
			else if (!strncmp(key, "capacity.", 9)) {
				if (nbCap[nbCands - 1] == MAXCHECKS || strlen(key + 9) >= MAXNAME)
					goto malformed;
				strcpy(capName[nbCands - 1][nbCap[nbCands - 1]], key + 9);
				capValue[nbCands - 1][nbCap[nbCands - 1]++] = v;
			}
		}
	}
	fclose(f);
	if (!*kind || !nbCases || !nbCands || !nbChecks)
		return 2;
	for (i = 0; i < nbCands; i++) {
		for (j = 0; j < nbCap[i]; j++)
			if ((c = check(capName[i][j], 0)) >= 0)
				cands[i].capacity[c] = capValue[i][j];
		if (cands[i].count <= 0 || cands[i].kmod <= 0 || cands[i].gammaM <= 0)
			return 2;
		for (c = 0; c < nbChecks; c++)
			if (cands[i].capacity[c] <= 0)
				return 2;
	}
	return 0;

malformed:
	fclose(f);
	return 2;
}

static int writeOutput(const char *file)
{
	int i, c, l, g;
	double resistance;
	FILE *f = file ? fopen(file, "w") : NULL;

	if (!f)
		return 3;
	fprintf(f, "[assembly]\nkind=%s\n", kind);
	for (i = 0; i < nbCands; i++)
		for (c = 0; c < nbChecks; c++) {
			for (g = 0, l = 1; l < nbCases; l++)
				if (cases[l].action[c] > cases[g].action[c])
					g = l;
			resistance = cands[i].count * cands[i].capacity[c] * cands[i].kmod / cands[i].gammaM;
			fprintf(f, "[result]\ncandidate=%d\ncheck=%s\nloadcase=%d\naction=%.10g\nresistance=%.10g\nratio=%.10g\nstatus=%s\n",
				cands[i].id, checks[c], cases[g].id, cases[g].action[c], resistance,
				cases[g].action[c] / resistance, cases[g].action[c] / resistance <= 1 ? "Pass" : "Fail");
		}
	return fclose(f) ? 3 : 0;
}

unsigned int Calcs_DatabaseEngLoad(int szFilename, int countryID, int languageID, int altitudeID)
{
	const char *file = PTR(szFilename);
	if (!readable(file) || strlen(file) >= sizeof engFile)
		return 1;
	strcpy(engFile, file);
	engCountry = countryID;
	engLanguage = languageID;
	engAltitude = altitudeID;
	engLoaded = 1;
	return 0;
}

unsigned int Calcs_DatabaseEngKill(void)
{
	if (!engLoaded)
		return 4;
	engLoaded = 0;
	return 0;
}

unsigned int Calcs_DatabaseScrLoad(int szFilename, int nbModels, int ptrModelsID, int lengthStart, int lengthEnd, int lengthIncrement)
{
	const char *file = PTR(szFilename);
	if (!readable(file) || strlen(file) >= sizeof scrFile)
		return 1;
	if (nbModels < 0 || nbModels > 64 || (nbModels && !ptrModelsID))
		return 2;
	strcpy(scrFile, file);
	if (nbModels)
		memcpy(scrModels, PTR(ptrModelsID), nbModels * sizeof(int));
	scrNbModels = nbModels;
	scrLengthStart = lengthStart;
	scrLengthEnd = lengthEnd;
	scrLengthIncrement = lengthIncrement;
	scrLoaded = 1;
	return 0;
}

unsigned int Calcs_DatabaseScrKill(void)
{
	if (!scrLoaded)
		return 4;
	scrLoaded = 0;
	return 0;
}

unsigned int Calcs_SOLLAVO(int szFileIn, int szFileOut)
{
	/* Numbers in and out with '.', whatever locale the host process set. */
	locale_t c = newlocale(LC_NUMERIC_MASK, "C", (locale_t)0), old = uselocale(c);
	int res = readInput(PTR(szFileIn));
	if (!res)
		res = writeOutput(PTR(szFileOut));
	uselocale(old);
	freelocale(c);
	return res;
}
